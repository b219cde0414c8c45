/*
 * Builds the paths and URLs that the update code reads: files under the local resource root,
 * server version and archive files chosen by platform, and files inside the packaged "inlay"
 * resources. Each getter builds its path from UrlManager on the first read and keeps it in a
 * static field. The empty starting value marks a path that has not been built yet, so every later
 * read returns the stored string. The iPhone player and the OSX editor get the ios file names, and
 * every other platform gets the android ones.
 */
using UnityEngine;
public class AutoUpdateDefine
{
	public const int INLAY_RES = 2;
	public const int FEN_BAO_RES = 3;

	
	public const string loadBgOverOnceFile = "/loadBgOverOnceFileaaa.txt";


	private static string _localeAllFile = "";
	public static string localeAllFile
	{
		get
		{
			// Built only once, so a change to the root path after the first read is not picked up
			// here.
			if(_localeAllFile == "")
				_localeAllFile = UrlManager.ResourcesRootPath() + "/update.data";
			return _localeAllFile;
		}
	}

	private static string _localeResFile = "";
	public static string localeResFile
	{
		get
		{
			if(_localeResFile == "")
				_localeResFile = UrlManager.ResourcesRootPath() + "/resVersion.txt";
			return _localeResFile;
		}
	}
	
	private static string _serverVersionFile = "";
	public static string serverVersionFile
	{
		get
		{
			if(_serverVersionFile == "")
			{
				// The OSX editor is grouped with the iPhone player, so running in the editor on a
				// Mac fetches the iOS version file.
				if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
				{
					_serverVersionFile = UrlManager.getUrl() + "/version_ios.txt";
				}
				else
				{
					_serverVersionFile = UrlManager.getUrl() + "/version_android.txt";
				}
			}
			return _serverVersionFile;
		}
	}
	
	private static string _localeVersionFile = "";
	
	private static string _serverAllFile = "";
	public static string serverAllFile
	{
		get
		{
			if(_serverAllFile == "")
			{
				// The platform split matches serverVersionFile, so the version file and the
				// archive file always target the same platform.
				if(Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
				{
					_serverAllFile = UrlManager.getUrl() + "/all_ios.data";
				}
				else
				{
					_serverAllFile = UrlManager.getUrl() + "/all_android.data";
				}
			}
			return _serverAllFile;
		}
	}

	private static string _inlayVersionFile = "";
	public static string inlayVersionFile
	{
		get
		{
			if(_inlayVersionFile == "")
				_inlayVersionFile = UrlManager.GetInlayFilePath("unPackageVersion.txt");
			return _inlayVersionFile;
		}
	}

	private static string _inlayFileList = "";
	public static string inlayFileList
	{
		get
		{
			if(_inlayFileList == "")
				_inlayFileList = UrlManager.GetInlayFilePath("update.data");
			return _inlayFileList;
		}
	}

	private static string _inlayFont = "";
	public static string inlayFont
	{
		get
		{
			if(_inlayFont == "") 
			{
                // There are three font bundles: .os for the iPhone player and OSX editor, .ab for
                // Android, and .web for any other platform.
                if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXEditor)
				{
                    _inlayFont = UrlManager.GetInlayFilePath("hmlResources/uiatlas/heiti_font.os");
				}
				else if(Application.platform == RuntimePlatform.Android)
				{
                    _inlayFont = UrlManager.GetInlayFilePath("hmlResources/uiatlas/heiti_font.ab");
				}else{
                    _inlayFont = UrlManager.GetInlayFilePath("hmlResources/uiatlas/heiti_font.web");
                }
            }
			return _inlayFont;
		}
	}
}
