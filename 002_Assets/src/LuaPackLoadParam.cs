/*
 * Receives a downloaded Lua package in one of three forms: for a URL containing ".data" the bytes
 * are unzipped into a name-to-bytes dictionary; otherwise a bundle has all its assets loaded
 * asynchronously, or, when the download is not a bundle, the raw bytes are kept. isDone reports
 * completion for whichever form was chosen.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 读取lua文件
/// </summary>
public class LuaPackLoadParam : LoadParam
{
	AssetBundle ab;

	AssetBundleRequest _abr = null;
	byte[] _bytes = null;
	Dictionary<string,byte[]>  _zipDic = null;

	public override void decodeFromWww (WWW wwwObj)
	{
		if (url.IndexOf (".data") != -1) {
			_zipDic = new Dictionary<string,byte[]> ();
			ZipManager.getInstance ().decompress (wwwObj.bytes, onZipDecompress, 9999);
			ZipManager.getInstance ().onEnterFrame ();

		} else {
			ab = wwwObj.assetBundle;
			// A null assetBundle means the data is not a bundle, so the raw bytes are kept
			// instead.
			if (ab == null) {
				_bytes = wwwObj.bytes;
			} else {
				_abr = ab.LoadAllAssetsAsync ();
			}
		}
	}

	void onZipDecompress (string name, byte[] data)
	{
		_zipDic [name] = data;
	}

	public override bool checkRes ()
	{
		return ab != null || _abr != null || _zipDic != null || _bytes != null;
	}

	public override void Destroy (bool removeAll = false)
	{
		base.Destroy (removeAll);
		_abr = null;
		if (ab != null) {
			ab.Unload (true);
		}
		ab = null;
	}

	public override bool isDone {
		get{ 
			if (_bytes != null) {
				return true;
			}
			// For zip packs this is true as soon as the dictionary exists, whether or not entries
			// have arrived through onZipDecompress yet.
			return _zipDic != null || (_abr != null && _abr.isDone);
		}
	}

	public byte[] bytes {
		get{ return _bytes;}
	}

	public AssetBundleRequest abr {
		get{ return _abr;}
	}

	public Dictionary<string,byte[]> zipDic {
		get{ return _zipDic;}
	}
}
