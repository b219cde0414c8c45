/*
 * Parses a newline-separated file list into AutoUpdateVo entries keyed by path, lets entries be
 * added or replaced, and writes the list back as binary or as text. pathList keeps first-seen
 * order for the text form, while the binary form follows dictionary enumeration.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;

public class FileListLoadParam : LoadParam
{
	private string _allStr;
	private Dictionary<string,AutoUpdateVo> _list;
	private List<string> pathList = new List<string>();
	
	protected override void _decodeRes (WWW wwwObj)
	{
		_allStr = wwwObj.text;
	}

	public override void Destroy (bool removeAll = false)
	{
		base.Destroy (removeAll);
		_list = null;
		_allStr = null;
	}

	public override bool checkRes ()
	{
		return _list != null || _allStr != null;
	}

	public Dictionary<string,AutoUpdateVo> list {
		get {
			if (_list == null) {
				_list = new Dictionary<string, AutoUpdateVo> ();
				string[] files = _allStr.Split ('\n');
				for (int i=0;i<files.Length;i++) {
					string si = files [i];
					if(si.Length == 0){
						continue;
					}
					//分割md5和路径
					string[] sizz = si.Split(',');
					AutoUpdateVo au = new AutoUpdateVo();
					string path = sizz[0];
					au.path = path;
					au.md5 = sizz[1];
					// The extra fields are read only when a line has exactly five, as in
					// "a/b.png,md5,1024,0,1"; with any other count, size, isModel and loadLv are
					// left unset.
					if(sizz.Length==5){
						au.size = int.Parse(sizz[2]);
						au.isModel = short.Parse(sizz[3]);
						au.loadLv = short.Parse(sizz[4]);
					}
					// A repeated path makes Dictionary.Add throw.
					_list.Add (path, au);
					pathList.Add(path);
				}
				// The raw text is dropped once it is parsed; checkRes still passes through _list.
				_allStr = null;
			}
			return _list;
		}
	}

	public void setAutpUpdateVo (AutoUpdateVo auv)
	{
		// Only a new path is appended to pathList, so replacing an entry keeps its place in the
		// text output.
		if(!list.ContainsKey(auv.path)){
			pathList.Add(auv.path);
		}
		list [auv.path] = auv;
	}

	public byte[] genSaveData ()
	{
		WriteByteArray wba = new WriteByteArray ();
		// Layout: the entry count, then for each entry its path, md5, size, isModel and loadLv.
		wba.writeInt32 (list.Count);
		foreach (var item in list) {
			string url = item.Key;
			AutoUpdateVo v = item.Value;
			wba.writeString (url);
			wba.writeString (v.md5);
			wba.writeInt32(v.size);
			wba.writeInt32(v.isModel);
			wba.writeInt32(v.loadLv);
		}

		return wba.getBytes ();
	}

	public string genSaveString(){
		StringBuilder sb = new StringBuilder();
		for(int i=0,n=pathList.Count;i<n;i++){
			sb.Append(_list[pathList[i]].genSaveStr());
		}
		return sb.ToString();
	}
}
