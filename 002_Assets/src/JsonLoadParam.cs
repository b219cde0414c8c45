/*
 * Keeps the text of a downloaded JSON file and parses it into a dictionary only when jsonObj is
 * first read.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;

public class JsonLoadParam : LoadParam
{

	string _text = null;
	Dictionary<string,object> dic;

	public override void decodeFromWww (WWW wwwObj)
	{
		_text = wwwObj.text;
	}

	public override bool checkRes ()
	{
		return _text != null || dic != null;
	}

	public override void Destroy (bool removeAll = false)
	{
		base.Destroy (removeAll);
		_text = null;
		dic = null;
	}

	public string text {
		get{ return _text;}
	}

	public Dictionary<string,object> jsonObj {
		get{ 
			// The parse result is cached; if the JSON root is not an object, the cast gives null,
			// so the next read parses again.
			if (dic == null) {
				dic = Json.Deserialize (text) as Dictionary<string, object>;
			}
			return dic;
		}
	}		
}
