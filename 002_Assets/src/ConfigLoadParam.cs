/*
 * Turns a config download into a typed IConfigDataBase, lazily on first access of config, from the
 * raw bytes kept when GlobalVar.unpack is set or else from the bundle's first TextAsset.
 */
using UnityEngine;
using System;

public class ConfigLoadParam : LoadParam
{

	private AssetBundle _ab;
	private IConfigDataBase _config;
	private byte[] _bytes;

	public override void decodeFromWww (WWW wwwObj)
	{
		_ab = wwwObj.assetBundle;
		if (GlobalVar.unpack) {
			_bytes = wwwObj.bytes;
		}
	}

	public override void Destroy (bool removeAll = false)
	{
		base.Destroy (removeAll);
		if (_ab != null) {
			_ab.Unload (true);

		}
	}

	public override bool checkRes ()
	{
		return _ab != null || _config != null || _bytes != null;
	}

	public IConfigDataBase config {
		get{ 
			if (_config == null) {
				byte[] ba = _bytes;
				if (ba == null) {
					UnityEngine.Object[] o = _ab.LoadAllAssets ();
					TextAsset ta = o [0] as TextAsset;
					ba = ta.bytes;
				}
				// The config name is the text between the last '/' and the first '.', e.g.
				// "cfg/item.bytes" gives b=3, e=8 and name "item", which selects the type in
				// ConfigRelevance.
				int b = url.LastIndexOf ("/");
				int e = url.IndexOf (".");
				string nm = url.Substring (b + 1, e - b - 1);
				Type type = ConfigRelevance.getConfig () [nm];
				_config = (IConfigDataBase)Activator.CreateInstance (type);
				_config.decodeFromByteArray (new ByteArray (ba));
			}
			return _config;
		}
	}
	
}
