using UnityEngine;

/// <summary>
/// The client's log (also used from Lua through LogManagerWrap).
/// </summary>
public class LogManager
{
	private static LogManager _instance;

	public static LogManager getInstance()
	{
		if (_instance == null)
		{
			_instance = new LogManager();
		}
		return _instance;
	}

	public void showLog(string str)
	{
		Debug.Log(str);
	}
}
