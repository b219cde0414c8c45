/*
 * Turns a downloaded asset bundle into a UIFont: the bundle is kept, the UIFont is taken from the
 * first GameObject among its assets, and Destroy unloads the bundle and destroys the font.
 */
using System;
using UnityEngine;

/// <summary>
/// 读取Unity资源包
/// </summary>
public class FontLoadParam : LoadParam
{
	AssetBundle _ab;
	UIFont _font;

	protected override void _decodeRes (WWW wwwObj)
	{
		_ab = wwwObj.assetBundle;
		UnityEngine.Object[] objs = _ab.LoadAllAssets ();
		for (int i = 0; i < objs.Length; i++) {
			// Only the first GameObject is used; if it has no UIFont, _font stays null and later
			// assets are not checked.
			if (objs [i] is GameObject) {
				_font = (objs [i] as GameObject).GetComponent<UIFont> ();
				return;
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
		if (_font != null) {
			UnityEngine.Object.Destroy (_font);
			_font = null;
		}
	}

	public override bool checkRes ()
	{
		return _ab != null || _font != null;
	}

	public UIFont font {
		get{ return _font;}
	}

}
