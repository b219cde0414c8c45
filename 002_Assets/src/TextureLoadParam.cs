/*
 * Takes the texture out of a downloaded file and destroys it on Destroy, so texture2d is only
 * valid until then.
 */
using System;
using UnityEngine;
/// <summary>
/// 材质资源
/// </summary>
public class TextureLoadParam : LoadParam
{

	Texture2D _texture2d;

	protected override void _decodeRes (WWW wwwObj)
	{
		_texture2d = wwwObj.texture;
	}

	public override bool checkRes ()
	{
		return _texture2d != null;
	}

	public override void Destroy (bool removeAll = false)
	{
		base.Destroy (removeAll);
		UnityEngine.Object.Destroy (_texture2d);
		_texture2d = null;
	}

	public Texture2D texture2d {
		get{ return _texture2d;}
	}

}
