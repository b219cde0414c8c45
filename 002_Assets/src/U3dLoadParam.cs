/*
 * Pools GameObjects instantiated from one downloaded asset bundle. Each model name gets a
 * U3dLoadStruct holding its loaded prefab and its pooled instances; getGameObject reuses a pooled
 * instance before instantiating a new one, and returnTo parks an instance back in the pool.
 * Destroy destroys pooled instances and prefabs, then unloads the bundle.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 读取Unity资源包
/// </summary>
public class U3dLoadParam : LoadParam
{




	List<U3dLoadStruct> 	list;
	AssetBundle 			assetbundle;
	/// <summary>
	/// Counts instances made by getGameObject across all model names, lowered when returnTo gets a
	/// null object; it bounds creation when a limit is given.
	/// </summary>
	int 					instanceNum = 0;


	public U3dLoadParam ()
	{
		list = new List<U3dLoadStruct> ();
	}

	protected override void _decodeRes (WWW wwwObj)
	{
		assetbundle = wwwObj.assetBundle;
	}

	public override void Destroy (bool removeAll = false)
	{
		if (list != null) {
			for (int i = 0; i < list.Count; i++) {
				List<GameObject> tlist = list [i].list;
				if (tlist != null) {
					while (tlist.Count > 0) {
						if (tlist [0] != null) {
							EffectUitl.disposeMaterial (tlist [0].transform);
							UnityEngine.Object.Destroy (tlist [0]);
						}
						tlist.RemoveAt (0);
					}
				}
				UnityEngine.Object.Destroy (list [i].prefab);
			}
			list = null;
		}
		if (assetbundle != null) {
			assetbundle.Unload (true);
			assetbundle = null;
		}

		base.Destroy (removeAll);


	}

	public override bool checkRes ()
	{
		return assetbundle != null;
	}

	public GameObject getGameObject (string modelName, int limitNum = -1)
	{
		if (assetbundle == null) {
			return null;
		}
		U3dLoadStruct struc = getStruct (modelName);
		List<GameObject> arr = struc.list;
		// Pooled entries may have been destroyed elsewhere; those compare equal to null, so they
		// are dropped and the next one is tried.
		while (arr.Count > 0) {
			var gameObj = arr [0];
			arr.RemoveAt (0);
			if (gameObj != null) {
				gameObj.SetActive (true);
				Animator ani = gameObj.GetComponent<Animator> ();
				if (ani != null) {
					ani.enabled = true;
				}
				return gameObj;
			}
		}
		// A limitNum of -1 means no limit; with limitNum 3 and instanceNum 3 and an empty pool,
		// null is returned.
		if (limitNum == -1 || instanceNum < limitNum) {

			if (struc.prefab == null) {
				struc.prefab = assetbundle.LoadAsset (modelName, typeof(GameObject)) as GameObject;
				if (struc.prefab == null) {
					Debug.LogError ("no " + modelName + " in " + url);
					return null;
				} 
			}
			GameObject go = UnityEngine.Object.Instantiate (struc.prefab) as GameObject;
			instanceNum++;
			go.name = modelName;
			return go;
		} else {
			return null;
		}
	}

	/// <summary>
	/// A returned instance stays counted in instanceNum while pooled; only a null go lowers the
	/// count.
	/// </summary>
	public void returnTo (string str, string modelName, GameObject go)
	{
		returnTo (str);
		if (go != null) {
			U3dLoadStruct struc = getStruct (modelName);

			go.transform.parent = ContainerUtil.getConainer ("pool").transform;
			go.SetActive (false);	
			struc.list.Add (go);
		} else {
			instanceNum--;
		}


	}

	U3dLoadStruct getStruct (string name)
	{
		for (int i = 0; i < list.Count; i++) {
			if (list [i].name == name) {
				return list [i];
			}
		}
		U3dLoadStruct uls = new U3dLoadStruct ();
		uls.name = name;
		uls.list = new List<GameObject> ();	
		list.Add (uls);
		return uls;
	}


}
