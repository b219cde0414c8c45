/*
 * Singleton that requests the loadingTips config file; isInit reports the _isInit flag, which
 * starts false.
 */
using UnityEngine;

public class LoadingTipMananger 
{
	private static LoadingTipMananger _instance;
	private bool _isInit = false;

	public static LoadingTipMananger getInstance()
	{
		if(_instance == null)
		{
			_instance = new LoadingTipMananger();
		}
		return _instance;
	}

	public bool isInit()
	{
		return _isInit;
	}
	public void init()
	{
        // The string "first" reaches onTipsLoaded as its user object.
        LoadManager.getInstance().Load(13, UrlManager.GetConfigPath("loadingTips"), onTipsLoaded, "first");
	}

	private void onTipsLoaded(LoadRequest lr ,object obj)
	{
	}

}
