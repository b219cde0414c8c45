using UnityEngine;

/// <summary>
/// Plain log lines to the engine log.
/// </summary>
public class OutLog
{
	public static void Log(object msg)
	{
		Debug.Log(msg);
	}

	/// <summary>
	/// Writes the parts on one line, separated by spaces.
	/// </summary>
	public static void Log(object[] msgs)
	{
		Debug.Log(string.Join(" ", msgs));
	}
}
