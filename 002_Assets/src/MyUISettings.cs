/*
 * Keeps one default UIFont in a static property that any code can read or replace.
 */
using UnityEngine;

public class MyUISettings {
	private static UIFont _defaultFont;

	public static UIFont defaultFont {
		get {
			return _defaultFont;
		}
		set {
			_defaultFont = value;
		}
	}
}
