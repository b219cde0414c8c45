/*
 * Keeps a download's raw bytes; the resource counts as valid whenever those bytes are non-null.
 */
using UnityEngine;

public class BinrayLoadParam : LoadParam
{
	private byte[] _bys;
	protected override void _decodeRes (WWW wwwObj)
	{
		_bys = wwwObj.bytes;
	}
	public override bool checkRes ()
	{
		return _bys != null;
	}
	public override void Destroy (bool removeAll = false)
	{
		base.Destroy (removeAll);
	}
	public byte[] bytes {
		get {
			return _bys;
		}
	}
}
