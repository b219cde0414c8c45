/*
 * Base record for a loaded resource: subclasses decode a WWW into their own payload, and the base
 * tracks named references and the last release time so that LoadManager can decide when the
 * resource may be destroyed.
 */
using UnityEngine;
using System.Collections.Generic;
public class LoadParam
{
	public string url;
	public int fileType;
	public int fileVersion;
	private Dictionary<string, int> reference;
	private float lastUseTime;//最后使用时间
	private string _fileName;
	private float _keepTime = 2f;//资源存活时间,单位秒
	public LoadParam ()
	{
		reference = new Dictionary<string, int> ();
	}

	//文件名
	public string fileName {
		get {
			if (_fileName == null) {
				// With no '/', LastIndexOf gives -1 and the whole URL becomes the name.
				int i = url.LastIndexOf ("/");
				_fileName = url.Substring (i + 1);
			}
			return _fileName;
		}
	}

	//判断加载是否完成
	public virtual bool isDone {
		get {
			return true;
		}
	}

	//资源合格性认证
	public virtual bool checkRes ()
	{
		return false;
	}

	//资源存在时间
	public float keepTime {
		set {
			_keepTime = value;
		}
	}
	
	//第一步,解析文件
	public virtual void decodeFromWww (WWW wwwObj)
	{
		byte[] data = wwwObj.bytes;
		_decodeRes (wwwObj);
	}

	protected virtual void _decodeRes (WWW wwwObj)
	{
		
	}
	
	public virtual void Destroy (bool removeAll = false)
	{
		// With reference null, getOut and returnTo do nothing and the resource counts as
		// unreferenced.
		reference = null;
	}
	
	//检查资源是否该卸载
	public virtual bool checkDispose (bool checkNoUse = false, bool removeAll = false)
	{
		// A referenced resource is kept unless removeAll is set; otherwise it is kept until
		// keepTime seconds have passed since the last release, a wait that checkNoUse skips.
		// lastUseTime starts at 0, so a resource never taken out ages from startup.
		if (haveEle () && !removeAll) {
			return false;
		}
		if (!checkNoUse && Time.realtimeSinceStartup - lastUseTime < _keepTime) {
			return false;
		} 
		return true;
	}
	
	private bool haveEle ()
	{
		if (reference == null) {
			return false;
		}
		return reference.Count > 0;
	}
	
	/// <summary>
	/// Counts references per charge name; each call must be matched by returnTo with the same name.
	/// </summary>
	public void getOut (string str)
	{
		if (reference == null) {
			return;
		}
		if (!reference.ContainsKey (str)) {
			reference [str] = 0;
		}
		reference [str]++;
	}
	
	public void returnTo (string str)
	{
		//引用清空回收
		if (reference == null) {
			return;
		}
		if (!reference.ContainsKey (str)) {
			return;
		}
		int now = reference [str];
		now--;
		reference [str] = now;
		if (now <= 0) {
			reference.Remove (str);
		}
		if (!haveEle ()) {
			lastUseTime = Time.realtimeSinceStartup;
		}
	}
}
