/*
 * Carries loading progress to the loading screen through one reused instance. Each getData call
 * overwrites and returns the same object, so references from earlier calls see the new values.
 */
using UnityEngine;

public class LoadingScreenData
{
	public const int LOADING_CODE = 1;
	public const int LOADING_RES = 2;
    public const int LOADING_NOR = 3;
    public const int LOADING_NO_BG = 4;
    public const int LOADING_CONFIG = 5;

	private static LoadingScreenData _data;

	public int maxValue;
	public int curValue;
    public string str;
    public int type;

    public static LoadingScreenData getData(int maxValue, int curValue, string str=null, int type=3)
	{
		if (_data == null)
		{
			_data = new LoadingScreenData();
		}

		_data.maxValue = maxValue;
		_data.curValue = curValue;
        _data.str = str;
        _data.type = type;

		return _data;
	}
}
