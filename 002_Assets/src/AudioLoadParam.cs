/*
 * Holds an audio clip taken from a downloaded asset bundle, either from a prefab's AudioSource or
 * from a bare AudioClip asset, and releases the bundle and the clip on Destroy.
 */
using UnityEngine;

public class AudioLoadParam : LoadParam
{
	private AssetBundle _ab;
	private AudioClip _audioClip;
	
	protected override void _decodeRes (WWW wwwObj)
	{
		_ab = wwwObj.assetBundle;
		if (_ab != null) {
			Object[] oArr = _ab.LoadAllAssets ();
			// A GameObject ends the scan and sets the clip from its AudioSource, or null if it has
			// none; bare AudioClips seen before it are kept, each later one replacing the earlier.
			for (int i = 0; i < oArr.Length; i++) {
				if (oArr [i] is GameObject) {
					AudioSource source = (oArr [i] as GameObject).GetComponent<AudioSource> ();
					_audioClip = source != null ? source.clip : null;
					break;
				} else if (oArr[i] is AudioClip) {
					_audioClip = oArr [i] as AudioClip;
				}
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
		if (_audioClip != null) {
			Object.Destroy (_audioClip);
			_audioClip = null;
		}
	}
	public override bool checkRes ()
	{
		return _ab != null || _audioClip != null;
	}
	public AudioClip audioClip {
		get{ 
			return _audioClip;
		}
	}
}
