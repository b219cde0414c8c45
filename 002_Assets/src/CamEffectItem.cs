/*
 * Loads an effect prefab asynchronously, takes the named model from it and parents it to the
 * object named "Main Camera" at a stored local position. setPos may be called before or after the
 * load completes, because the position is kept and applied once the object exists. dispose
 * destroys the instance, unregisters a pending load by its path and returns the resource to
 * LoadManager.
 */
using UnityEngine;

public class CamEffectItem
{
	public int cid;
	private U3dLoadParam res;
	
	private GameObject _go;
	private string _path;
	private string _modelName;
	private Vector3 pos;

    public CamEffectItem()
    {

    }

	public void setPos(Vector3 pos) {
		this.pos = pos;
		if (_go != null) {
			_go.transform.localPosition = pos;
		}
	}
	
	/// <summary>
	/// The position is reset to zero here, so setPos must be called after loadEffect or its value
	/// is lost.
	/// </summary>
	public void loadEffect(string str, string modelName) {
		pos = Vector3.zero;
		_path = UrlManager.fixFileSuffix(str);
		_modelName = modelName;
		LoadManager.getInstance().LoadSceneUnity3d(_path, onEffectLoaded, null, null, null, 50, 60f, false);
	}
	
	private void onEffectLoaded(LoadRequest param, object paramObj) {
		
		// The same "CamEffectItem" tag is passed to returnResource in clearRes.
		res = LoadManager.getInstance().getResource(param, "CamEffectItem") as U3dLoadParam;
		if (res != null) {
			_go = res.getGameObject (_modelName, -1);
			GameObject main = GameObject.Find("Main Camera");
			_go.transform.parent = main.transform;
			_go.transform.localPosition = pos;
			_go.transform.localRotation = Direction2D.ZERO;
			_go.transform.localScale = Vector3.one;
		}
		
	}
	
	private void clearRes() {
		if (_go != null) {
            GameObject.DestroyImmediate(_go);
			_go = null;
		}
		if (_path != null) {
			// This unregisters onEffectLoaded for the path, so the callback is detached when
			// disposal happens before the load finishes.
			LoadManager.getInstance().removeLoad(_path, onEffectLoaded);
			_path = null;
		}
		if(res != null)
		{
			LoadManager.getInstance().returnResource(res, "CamEffectItem", false);
			res = null;
		}
	}
	
	public void dispose()
	{
		clearRes();
	}
}
