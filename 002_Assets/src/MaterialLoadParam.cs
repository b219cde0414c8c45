/*
 * Keeps a downloaded asset bundle of materials and hands out materials by name, caching each one
 * found; checkDispose always returns false for this param.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 材质资源
/// </summary>
public class MaterialLoadParam : LoadParam
{
	AssetBundle assetbundle;
	Dictionary<string,Material> mats;
	public MaterialLoadParam ()
	{
		mats = new Dictionary<string,Material> ();
	}

	protected override void _decodeRes (WWW wwwObj)
	{
		assetbundle = wwwObj.assetBundle;
	}

	public override bool checkDispose (bool checkNoUse = false, bool removeAll = false)
	{
		return false;
	}

	public override bool checkRes ()
	{
		return assetbundle != null;
	}

	/// <summary>
	/// A name with no material returns null and is not cached, so the bundle is asked again next
	/// time; assetbundle is used without a null check.
	/// </summary>
	public Material getMaterial (string str)
	{
		if (!mats.ContainsKey (str)) {
			UnityEngine.Object[] objs = assetbundle.LoadAllAssets ();
			Material shader = assetbundle.LoadAsset (str, typeof(Material)) as Material;
			if (shader == null) {
				return null;
			}
			mats [str] = shader;
		} 
		return mats [str];
	}
}
