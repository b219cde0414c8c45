using UnityEngine;
using Assets.script.game.modules.input;

/// <summary>
/// The client's start behaviour, added to the scene by the player: builds the scene objects, sets
/// the managers going, loads the default font, then checks for updates; on UPDATE_END the first
/// configs and the Lua main pack load (the start window opens once the configs are in). Each frame
/// it drives the frame timers, the sockets and the collected effects.
/// </summary>
public class GameStart : MonoBehaviour
{
	void Start()
	{
		BuildSceneUtil.buildScene();
		// Where U3dLoadParam parks the models given back (effects, things) until they are used again.
		new GameObject("pool");
		SDKPlatform.Init();
		AutoUpdateManager.getInstance().init();
		WindowMananger.getInstance().init();
		ProxyManager.getInstance().initProxy();
		ShaderMananger.getInstance().init();
		PostEffectManager.getInstance().init();
		// The keyboard control of the PC build.
		if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsEditor)
		{
			gameObject.AddComponent<KeyBoardEvent>();
		}
		MsgUtil.addEventListener("UPDATE_END", onUpdateEnd);
		// Labels take the default font when they are built, so the windows wait for it.
		LoadManager.getInstance().LoadFont(AutoUpdateDefine.inlayFont, onFontLoaded);
	}

	private void onFontLoaded(LoadRequest lr, object obj)
	{
		FontLoadParam lp = LoadManager.getInstance().getResource(lr, "GameStart") as FontLoadParam;
		MyUISettings.defaultFont = lp.font;
		MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoginBgWindow", 1));
		AutoUpdateManager.getInstance().checkUpdate();
	}

	private void onUpdateEnd(object obj)
	{
		ConfigManager.getInstance().loadFirstFileList();
		LuaManager.getInstance().loadLuaScript();
	}

	void Update()
	{
		GlobalVar.frameStartTime = Time.realtimeSinceStartup;
		FrameTimerManager.getInstance().frameHandle();
		ConnectionManager.getInstace().onBagTimer();
		EffectManager.getInstance().playCollectedEffect();
	}

	void OnApplicationQuit()
	{
		for (int id = Connection.MAIN_SOCKET; id <= Connection.VALIDATION_SOCKET; id++)
		{
			ConnectionManager.getInstace().closeConnenction(id);
		}
		LuaManager.getInstance().dispose();
	}
}
