/*
 * Caches GameObject.Find results by name and offers transform lookups. getConainer runs Find again
 * when the name is absent or the cached object compares equal to null, as a destroyed Unity object
 * does; clearAll drops the whole cache.
 */
using UnityEngine;
using System.Collections.Generic;

public class ContainerUtil
{
	private static Dictionary<string, GameObject> _dic = new Dictionary<string, GameObject>();
	
	public static void clearAll(){
		_dic = new Dictionary<string, GameObject>();
	}
	
	public static GameObject getConainer(string name) {
		if (!_dic.ContainsKey(name) || _dic[name] == null) {
			_dic[name] = GameObject.Find(name);
		}
		
		return _dic[name];
	}
	
	/** 从子节点中查找到某名称父节点对象 */
	public static Transform findBoneTransform(Transform parent, string bone) {
		return findBoneTransform(parent, bone, null);
	}
	
	/// <summary>
	/// Checks the parent's direct child first, then searches each child's subtree depth-first; a
	/// node whose name contains ignoreStr is skipped together with its subtree.
	/// </summary>
	public static Transform findBoneTransform(Transform parent, string bone, string ignoreStr) {
		if (ignoreStr != null && parent.name.IndexOf(ignoreStr) != - 1) {
			return null;
		}
		
		Transform t = parent.Find(bone);
		if (t != null) {
			return t;
		}
		
		for (int i = 0; i < parent.childCount; i ++) {
			t = findBoneTransform(parent.GetChild(i), bone, ignoreStr);
			if (t != null) {
				return t;
			}
		}
		
		return null;
	}
	
	/// <summary>
	/// Walks up from go, passing each ancestor's name, "/" and the result so far to
	/// LanUtil.StringProfile, until it reaches the stopName ancestor, which is left out, or the
	/// root.
	/// </summary>
	public static string genName(GameObject go, string stopName = "uiContainer") {
		string result = go.name;
		Transform parent = go.transform;
		while (parent.parent != null) {
			parent = parent.parent;
			if (parent.name == stopName) {
				break;
			}
			result = LanUtil.StringProfile(parent.name, "/", result);
		}
		return result;
	}
}
