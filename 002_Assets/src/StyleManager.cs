/*
 * Defines an empty StyleManager class that has only a parameterless constructor.
 */
using UnityEngine;

public class StyleManager {
	public StyleManager ()
	{
	}
}
