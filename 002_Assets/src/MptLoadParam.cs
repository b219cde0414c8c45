/*
 * Reads a downloaded map file: _decodeRes parses its bytes into a MapData, which checkRes and
 * mapData then expose.
 */
using UnityEngine;

public class MptLoadParam : LoadParam
{

	byte[] _bys;
	MapData _md;

	protected override void _decodeRes (WWW wwwObj)
	{
		_bys = wwwObj.bytes;
		_md = new MapData ();
		_md.read (_bys);
	}

	public override void Destroy (bool removeAll = false)
	{
		base.Destroy (removeAll);
		_md = null;
		_bys = null;
	}

	public override bool checkRes ()
	{
		return _md != null;
	}

	public MapData mapData {
		get{ return _md;}
	}

}
