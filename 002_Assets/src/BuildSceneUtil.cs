/*
 * Builds the base scene hierarchy in code: it sets up the main camera, creates an NGUI "UI Root"
 * with a panel, a kinematic rigidbody, an orthographic UI camera and the "uiContainer" and
 * "mapClick" children, then a camera rig that the existing "Main Camera" is moved into, and
 * finally a "Thing" panel. Other code finds these objects by name, such as
 * ContainerUtil.getConainer("Camera") and the "uiContainer" stop name in ContainerUtil.genName, so
 * renaming them breaks those lookups.
 */
using UnityEngine;

public class BuildSceneUtil
{

	public static void buildScene(){
		Camera.main.backgroundColor = Color.black;
		Camera.main.cullingMask = 535 | ShadowMananger.instance.shadowLayer;

		int uiIndex = LayerMask.NameToLayer("UI");
		GameObject uiRootGo = UICreate.createGameObject(null);
		uiRootGo.name = "UI Root";
		uiRootGo.layer = uiIndex;
		UIRoot uiRoot = uiRootGo.AddComponent<UIRoot>();
		uiRoot.minimumHeight = 320;
		uiRoot.maximumHeight = 1536;
		UIPanel uip = uiRootGo.AddComponent<UIPanel>();
		//重要 NGUI中使用的任何元素(UIPanel,UITexture等等控件),最终都依赖于rigidbody组件,速度是0,但是还是要加.
		Rigidbody _rigidbody = uiRootGo.AddComponent<Rigidbody>();
		_rigidbody.mass = 1;
		_rigidbody.drag = 0;
		_rigidbody.angularDrag = 0.05f;
		_rigidbody.isKinematic = true; //不会受到物理引擎影响
		_rigidbody.useGravity = false; 
		
		//设置相机信息; 相机投射类型;相机正交视图;焦距;遮住层
		GameObject cameraGo = UICreate.createGameObject(uiRootGo);
		cameraGo.name = "Camera";
		cameraGo.layer = uiIndex;
		Camera camera = cameraGo.AddComponent<Camera>();
		// Clearing only depth lets the UI camera draw over the main camera's image instead of
		// wiping it; depth 1 makes it render after cameras with lower depth, and the culling mask
		// limits it to the UI layer.
		camera.clearFlags =CameraClearFlags.Depth;
		camera.orthographic = true;
		camera.orthographicSize = 1f;
		camera.cullingMask =  LayerMask.GetMask("UI");
		camera.nearClipPlane = -10;
		camera.farClipPlane = 10;
		camera.depth = 1f;
		UICamera uiCamera = cameraGo.AddComponent<UICamera>();

		GameObject uiContainer = UICreate.createGameObject(uiRootGo);
		uiContainer.layer = uiIndex;
		uiContainer.name = "uiContainer";
		GameObject mapClick = UICreate.createGameObject(uiRootGo);
		mapClick.layer = uiIndex;
		mapClick.name = "mapClick";
		//到这已经在NGUI根节点工作完成,创建基础值.


		//相机移动..	
		GameObject camRoot = UICreate.createGameObject(null);
		camRoot.name = "camRoot";
		GameObject camRoot2 = UICreate.createGameObject(camRoot);
		camRoot2.name = "camRoot2";
		// Find returns null when no object is named "Main Camera", and the next line then throws.
		GameObject mainCamGo = GameObject.Find("Main Camera");
		mainCamGo.transform.parent = camRoot.transform;
		mainCamGo.transform.localPosition = Vector3.zero;
		camRoot2.transform.localPosition = new Vector3(0,-7,8);
		camRoot2.transform.localRotation = Quaternion.Euler(-38,-180,180);
		//相机..

        GameObject thingGo = UICreate.createGameObject(null);
        thingGo.name = "Thing";
        UIPanel thingPanel = thingGo.AddComponent<UIPanel>();
        thingPanel.depth = 3500;
		thingPanel.renderQueue = UIPanel.RenderQueue.StartAt;
        thingPanel.startingRenderQueue = 3500;
		buildIPhoneX ();

    }
	
	public static void buildIPhoneX(){
		GameObject uiRootGo = GameObject.Find("UI Root");
		if(uiRootGo == null){
			return;
		}

	}
}
