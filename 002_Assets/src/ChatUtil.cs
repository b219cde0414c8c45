/// <summary>
/// Length limits of typed text, counted as LanUtil.getStrLen counts.
/// </summary>
public class ChatUtil
{
	/// <summary>
	/// UIInput's check of a typed character: the character, or 0 (refused) when it would take the
	/// text past limitLen.
	/// </summary>
	public static char CheckInput(int limitLen, string text, char ch)
	{
		if (getCheckLenth(text) + getCheckLenth(ch.ToString()) > limitLen)
		{
			return (char)0;
		}
		return ch;
	}

	public static int getCheckLenth(string str)
	{
		return LanUtil.getStrLen(str);
	}
}
