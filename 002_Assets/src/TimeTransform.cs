using System;

public class TimeTransform
{
	/// <summary>
	/// The current Unix time in seconds, as text.
	/// </summary>
	public static string GetUnix()
	{
		return DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
	}
}
