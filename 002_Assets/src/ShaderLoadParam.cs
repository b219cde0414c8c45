/*
 * Keeps a downloaded asset bundle of shaders and materials and returns them by name, each type
 * cached in its own dictionary so one name can map to both a shader and a material; checkDispose
 * returns false.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// shader参数
/// </summary>
public class ShaderLoadParam : LoadParam
{
	AssetBundle assetbundle;
	Dictionary<string,Shader> shaders;
	Dictionary<string,Material> mats;
	public ShaderLoadParam ()
	{
		shaders = new Dictionary<string,Shader> ();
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
	/// Names missing from the bundle yield null and are not cached; assetbundle is used without a
	/// null check, so decoding must come first.
	/// </summary>
	public Shader getShader (string str)
	{
		if (!shaders.ContainsKey (str)) {
			Shader shader = assetbundle.LoadAsset (str, typeof(Shader)) as Shader;
			if (shader == null) {
				return null;
			}
			shaders [str] = shader;
		} 
		return shaders [str];
	}

	public Material getMaterial (string str)
	{
		if (!mats.ContainsKey (str)) {
			Material shader = assetbundle.LoadAsset (str, typeof(Material)) as Material;
			if (shader == null) {
				return null;
			}
			mats [str] = shader;
		} 
		return mats [str];
	}
}
