/*
 * Singleton registry that maps integer style ids to an atlas name and a list of sprite names.
 * getInstance builds it on the first call with two default styles. addStyle replaces an entry
 * using the default atlas name. setStyleUIAtlas edits the shared StyleStruct in place, so every
 * holder of that entry sees the change.
 */
using System.Collections.Generic;
using UnityEngine;

public class Style
{
	private static Style _instance;

	private Dictionary<int, StyleStruct> styles ;

	public static Style getInstance() {
		if (_instance == null) {
			_instance = new Style();
			_instance.init();
		}
		return _instance;
	}

	public void init () {
		styles = new Dictionary<int, StyleStruct>();
		styles[Style.STYLE1] = new StyleStruct{uiatlas = "iconantlas1",spriteNames = new List<string>{"Button1_defaultImage","Button1_defaultImage","Button1_defaultImage"}};
		styles[Style.STYLE2] = new StyleStruct{uiatlas = "iconantlas1",spriteNames = new List<string>{"CheckBox_defaultImage","CheckBox_selectedImage"}};
	}

	public StyleStruct getStyleSkin(int t) {
		// An unknown id throws KeyNotFoundException from the dictionary indexer.
		return styles[t];
	}

	public void addStyle(int t,params string[] arr) {
		StyleStruct data = new StyleStruct ();
		List<string> l = new List<string> ();
		for (int i=0,len=arr.Length;i<len;i++) {
			l.Add(arr[i]);
		}
		data.spriteNames = l;
		data.uiatlas = "iconantlas1";
		// The indexer overwrites any existing style with the same id, including the two defaults.
		styles[t] = data;
	}

	public void setStyleUIAtlas(int t , string str) {
		if (styles.ContainsKey (t)) {
			styles [t].uiatlas = str;
		}
	}

	public const int STYLE1 = 1;

	public const int STYLE2 = 2;


}


public class StyleStruct {
	public string uiatlas;
	public List<string> spriteNames;
}
