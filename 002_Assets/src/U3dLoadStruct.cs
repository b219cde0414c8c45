/*
 * Pairs a name and a prefab GameObject with a list of GameObjects.
 */
using System.Collections.Generic;
using UnityEngine;

public struct U3dLoadStruct{
	public string name;
	public GameObject prefab;
	public List<GameObject> list;
}
