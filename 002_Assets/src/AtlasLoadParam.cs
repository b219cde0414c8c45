/*
 * Wraps a downloaded asset bundle holding a UI atlas: decoding keeps the bundle and takes the
 * UIAtlas component from its first GameObject, and Destroy releases both.
 */
using UnityEngine;

public class AtlasLoadParam : LoadParam
{
	private UIAtlas _uiatlas;
	private AssetBundle _ab;

	protected override void _decodeRes (WWW wwwObj)
	{
		_ab = wwwObj.assetBundle;
		if(_ab == null){
			Debug.LogError("_decodeRes:"+wwwObj.url);
			return;
		}
		// Only the first GameObject is used; if there is none, the atlas stays null while checkRes
		// still passes on the bundle.
		Object[] oArr = _ab.LoadAllAssets ();
		for (int i = 0; i < oArr.Length; i++) {
			if (oArr [i] is GameObject) {
				_uiatlas = (oArr [i] as GameObject).GetComponent<UIAtlas> ();
				break;
			}
		}
	}

	public override void Destroy (bool removeAll = false)
	{
		base.Destroy (removeAll);
		if (_ab != null) {
			_ab.Unload (true);
			_ab = null;
		}
		if (_uiatlas != null) {
			Object.Destroy (_uiatlas);
			_uiatlas = null;
		}
	}

	public override bool checkRes ()
	{
		return _ab != null || _uiatlas != null;
	}

	public UIAtlas uiatlas {
		get { 
			return _uiatlas;
		}


	}
}
