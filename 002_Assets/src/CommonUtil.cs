/*
 * Static helpers over engine and app services: freeing memory, logging, connection state, platform
 * checks, version text, battery level and Wi-Fi status. clearMemory runs a .NET collection,
 * unloads unused Unity assets, and then asks LuaManager for a Lua collection.
 */
using UnityEngine;
using LuaInterface;
public class CommonUtil {

	public static void clearMemory()
	{
		System.GC.Collect();
		Resources.UnloadUnusedAssets();
		LuaManager.getInstance().luaGC(null);
	}

	public static void logError(string str){
		Debug.LogError(str);
	}

	public static bool isConnected() {
		return ConnectionManager.getInstace().getConnection().isConnect();
	}

	public static bool isApplePlatform{
		get{
			return  Application.platform == RuntimePlatform.IPhonePlayer ||
				Application.platform == RuntimePlatform.OSXEditor ||
				Application.platform == RuntimePlatform.OSXPlayer;
		}
	}

	/// <summary>
	/// Joins the inlay, local and web resource versions with "|" between them.
	/// </summary>
	public static string getVersionInfo(){//版本信息..
		string s = "";
		s += AutoUpdateManager.getInstance().inlayResVersion + "|";
		s += AutoUpdateManager.getInstance().localResVersion + "|";
		s += AutoUpdateManager.getInstance().webResVersion;
		return s;
	}

	/// <summary>
	/// On Android, registerReceiver with a null receiver returns the last battery-changed intent,
	/// and level 45 with scale 100 gives 45. A missing extra gives 50, and any exception or a
	/// non-Android platform gives 80.
	/// </summary>
	public static float getBatteryLevel(){
		if(Application.platform == RuntimePlatform.Android){
			try{
				using(AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")){
					if(null != jc){
						using(AndroidJavaObject currentActivityObject = jc.GetStatic<AndroidJavaObject>("currentActivity")){
							if(null != currentActivityObject){
								using(AndroidJavaObject ifilter = new AndroidJavaObject("android.content.IntentFilter", new object[]{"android.intent.action.BATTERY_CHANGED"})){
									using(AndroidJavaObject batteryStatus = currentActivityObject.Call<AndroidJavaObject>("registerReceiver", new object[]{null, ifilter})){
										int level = batteryStatus.Call<int>("getIntExtra", new object[]{"level", -1});
										int scale = batteryStatus.Call<int>("getIntExtra", new object[]{"scale", -1});
										if(level == -1 || scale == -1){
											return 50f;
										}
										return ((float)level/(float)scale) * 100.0f;
									}
								}
							}
						}
					}
				}
			}catch(System.Exception){

			}
		}
		return 80f;
	}

	public static bool isWifi(){
		return SDKInfo.isWifi();
	}
}
