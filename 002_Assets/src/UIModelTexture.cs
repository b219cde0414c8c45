/*
 * Shows a 3D model in the UI by rendering a UIEffect through an offscreen camera into a
 * RenderTexture that a UI Image displays. The longer init builds the texture and camera once, then
 * rebuilds the image and a root object under the camera that holds the UIEffect; setUrl then loads
 * the model into it. Dragging on an optional hit area rotates the root about its y axis, and
 * dispose releases the image, camera, hit area and effect.
 */
using UnityEngine;
using LuaInterface;

public class UIModelTexture {
	private GameObject _parent ;
	private GameObject _uiEffectCamGo;
	private RenderTexture _renderTexture;
	private Camera _uiEffectCam;
	private UIEffect _uiEffect = null;
	private Vector2 _imgPos ;
	private GameObject _root = null;
	private Vector3 _modelAngle ;
	private float _modelScale ;
	private int _imgDepth = 0;

	private AtlasImage _rotBg ;

	private Image _effectImage ;
	
	public UIModelTexture() {
		// Transparent black until setCamColor is called.
		_camColor = new Color (0, 0, 0, 0);
	}

	public UIEffect uiEffect{
		get{return _uiEffect;}
	}

	public GameObject root{
		get{return _root;}
	}

	/// <summary>
	/// Shader for the display image; set it before the longer init, which is the only place it is
	/// applied.
	/// </summary>
	private string _shaderStr = "Unlit/Premultiplied Colored";

	public void setShader(string shaderName){
		_shaderStr = shaderName;
	}

	private Color _camColor ;
	
	/// <summary>
	/// Parses a decimal string as an ARGB value, one byte per channel scaled to 0..1: 4278190335
	/// (0xFF0000FF) gives alpha 1, red 0, green 0, blue 1. A string that is not an unsigned integer
	/// makes uint.Parse throw, and only the stored color changes here; the camera reads it the next
	/// time createCamera runs.
	/// </summary>
	public void setCamColor(string color){
		uint color1 = uint.Parse(color) ;
		float num1 =  (float)(color1 & 0xFF000000) / 16777216 / 255 ;
		float num2 = (float)(color1 & 0x00FF0000) / 65536 / 255 ;
		float num3 = (float)(color1 & 0x0000FF00) / 256 / 255 ;
		float num4 = (float)(color1 & 0x000000FF) / 255 ;

		_camColor.a = num1 ;
		_camColor.r = num2 ;
		_camColor.g = num3 ;
		_camColor.b = num4 ;
	}
	
	
	

	/// <summary>
	/// The render texture and camera are created only on the first call, so later calls ignore
	/// imgSize for the texture; the image, root and UIEffect are replaced on every call. The root
	/// sits at local z 5000 under the camera, and the effect is scaled uniformly by modelScale.
	/// </summary>
	public void init(GameObject parent, Vector2 imgPos, Vector2 imgSize, int imgDepth ,Vector3 modelAngle, Vector2 modelOffset , float modelScale = 360){
		_parent = parent ;
		_imgPos = imgPos;
		_modelAngle = modelAngle;
		_modelScale = modelScale;
		_imgDepth = imgDepth;

		if (_renderTexture == null) {
			_renderTexture = new RenderTexture ((int)imgSize.x, (int)imgSize.y, 16);
			createCamera (_renderTexture);
		}

		if (_effectImage != null) {
			_effectImage.dispose();
		}

		_effectImage = UICreate.createImage (_parent, "", (int)imgPos.x, (int)imgPos.y, (int)imgSize.x, (int)imgSize.y);
		_effectImage.setShader (_shaderStr);
		_effectImage.mainContent.name = "effectImage";
		_effectImage.uiwidget.mainTexture = _renderTexture;
		_effectImage.depth = _imgDepth;
		
		if (_root != null) {
			GameObject.Destroy(_root);
		}

		_root = UICreate.createGameObject(_uiEffectCamGo , modelOffset.x, modelOffset.y , 5000);
		_root.transform.localEulerAngles = Vector3.zero;
		_root.name = "uiEffectRoot";
		
		_uiEffect = UICreate.createUIEffect (_root);
		_uiEffect.setSacle (modelScale, modelScale, modelScale);
		_uiEffect.mainContent.transform.localEulerAngles = _modelAngle;
	}
	
	
	/// <summary>
	/// Lighter setup that creates the texture, camera and image but no root or UIEffect, so setUrl
	/// and the model setters do nothing until the longer init runs; the image is created only once.
	/// </summary>
	public void init(GameObject parent, Vector2 imgPos, Vector2 imgSize, int imgDepth){
		_parent = parent ;
		_imgDepth = imgDepth;
		_imgPos = imgPos;
		
		if (_renderTexture == null) {
			_renderTexture = new RenderTexture ((int)imgSize.x, (int)imgSize.y, 16);
			createCamera (_renderTexture);
		}
		
		if (_effectImage == null) {
			_effectImage = UICreate.createImage (_parent, "", (int)imgPos.x, (int)imgPos.y, (int)imgSize.x, (int)imgSize.y);
			_effectImage.mainContent.name = "effectImage";
			_effectImage.uiwidget.mainTexture = _renderTexture;
			_effectImage.depth = _imgDepth;
		}
	}
	
	/// <summary>
	/// Builds a new texture and camera. The root is moved to the new camera first, because
	/// createCamera destroys the old camera object and its children; SetParent with false keeps the
	/// root's local position.
	/// </summary>
	public void resetRenderTextureSize(Vector2 imgSize){
		_renderTexture = new RenderTexture ((int)imgSize.x , (int)imgSize.y , 16); 
		createCamera (_renderTexture);
		if(_root != null){
			_root.transform.SetParent(_uiEffectCamGo.transform, false);
		}
		
		if(_effectImage != null){
			_effectImage.SetDimensions((int)imgSize.x , (int)imgSize.y);
			_effectImage.uiwidget.mainTexture = _renderTexture ;
		}
	}
	
	/// <summary>
	/// The camera object sits at x -10000 under the parent. cullingMask 32 is the bit for layer 5,
	/// which is UIEffect's default showLayer; the camera clears to _camColor and draws into rt.
	/// </summary>
	private void createCamera(RenderTexture rt){
		if(_uiEffectCamGo != null){
			GameObject.Destroy(_uiEffectCamGo);
		}

		_uiEffectCamGo = UICreate.createGameObject(_parent , -10000, 0, 0);
		_uiEffectCamGo.name = "uiEffectCam";

		_uiEffectCam = _uiEffectCamGo.AddComponent<Camera> ();
		
		_uiEffectCam.clearFlags = CameraClearFlags.Color;
		_uiEffectCam.backgroundColor = _camColor;
		_uiEffectCam.depth = 2;
		_uiEffectCam.fieldOfView = 15;
		_uiEffectCam.farClipPlane = 30;
		_uiEffectCam.cullingMask = 32;
		_uiEffectCam.targetTexture = rt;
	}

	/// <summary>
	/// Hit area for dragging, placed relative to the image position. Handlers are added only when
	/// switching from disabled to enabled, so repeated enable calls do not stack them.
	/// </summary>
	public void setRotEnable(bool val , float px , float py , int width , int height , int depth){
		if(val){
			if(_rotBg == null){
				_rotBg = UICreate.createUIAtlasImage(_parent , "iconantlas1" , "xxpzdi" , 0 , 0 , 400 , 400);
				_rotBg.mainContent.name = "rotBg";
			}
			_rotBg.SetDimensions(width , height);
			_rotBg.setDepth(depth);
			_rotBg.setLocation(_imgPos.x + px , _imgPos.y + py);
			_rotBg.mainContent.transform.localScale = Vector3.one ;
			_rotBg.alpha = 0.01f;
			if(_rotEnable != val){
				_rotBg.addClickFuntion(onMouseDown);
				_rotBg.addMouseUpFuntion(onMouseUp);
			}
		}else{
			if(_rotBg != null){
				_rotBg.removeClickFuntion(onMouseDown);
				_rotBg.removeClickFuntion(onMouseUp);
				_rotBg.clearListener();
			}
		}

		_rotEnable = val ;
	}

	private bool _rotEnable = false;
	private bool isRotStart = false;
	private float startRot = 0 ;
	private float startPos = 0 ;

	/// <summary>
	/// setCamView and setCamPos need the camera, so init must have run first.
	/// </summary>
	public void setCamView(float view){
		_uiEffectCam.fieldOfView = view ;
	}
	
	public void setCamPos(float pos_x,float pos_y,float pos_z){
		_uiEffectCamGo.transform.localPosition = new Vector3(pos_x , pos_y , pos_z);
	}
	
	/// <summary>
	/// Needs the image created by init.
	/// </summary>
	public void setImgDepth(int depth){
		_effectImage.depth = depth;
	}
	
	public void setImgSize(int width,int height){
		if(_effectImage!=null){
			_effectImage.SetDimensions(width,height);
		}
	}
	
	public void setImgPos(float pos_x,float pos_y){
		_imgPos = new Vector2(pos_x , pos_y);
		if(_effectImage!=null){
			_effectImage.mainContent.transform.localPosition = _imgPos;
		}
	}
	
	public void setModelAngle(float angle_x,float angle_y,float angle_z){
		_modelAngle = new Vector3(angle_x , angle_y , angle_z);
		if(_uiEffect!=null){
			_uiEffect.mainContent.transform.localEulerAngles = _modelAngle;
		}
	}

	/// <summary>
	/// Keeps the root's depth at 5000; the three-argument overload sets z as well.
	/// </summary>
	public void setModelOffset(float offset_x,float offset_y){
		if(_root != null){
			_root.transform.localPosition = new Vector3(offset_x , offset_y , 5000);
		}
	}

	public void setModelOffset(float offset_x,float offset_y , float offset_z){
		if(_root != null){
			_root.transform.localPosition = new Vector3(offset_x , offset_y , offset_z);
		}
	}

	public void setEffectPos(float pos_x,float pos_y,float pos_z){
		if(_uiEffect!=null){
			_uiEffect.mainContent.transform.localPosition = new Vector3(pos_x , pos_y , pos_z);
		}
	}
	
	/// <summary>
	/// Needs the UIEffect from the longer init; onEffectLoaded is hooked as the effect's callback
	/// to run the Lua callback.
	/// </summary>
	public void setUrl(string url , string modelName) {
		if(_uiEffect!=null){
			_uiEffect.callBack = onEffectLoaded ;
			_uiEffect.setUrl(url , modelName);
		}
	}

	/// <summary>
	/// Dragging rotates _root, not the UIEffect, so the angle set through setModelAngle stays under
	/// the drag rotation.
	/// </summary>
	private void onMouseDown(GameObject go){
		if(_uiEffect == null){
			return ;
		}
		
		if(!isRotStart){
			isRotStart = true ;
			
			startPos = Input.mousePosition.x;
			startRot = _root.transform.localEulerAngles.y;
			
			FrameTimerManager.getInstance().add("modelRot" , 0.001f , onModelRoting , -1, null , 10);
		}
	}


	private void onMouseUp(GameObject go){
		if(isRotStart){
			isRotStart = false ;
			FrameTimerManager.getInstance().removeCallback(onModelRoting);
		}
	}
	
	/// <summary>
	/// One pixel of horizontal drag is one degree in the opposite direction: startRot 0 and the
	/// pointer moved 90 pixels right give -90.
	/// </summary>
	private  void onModelRoting(float val){
		float xx = Input.mousePosition.x - startPos ;
		float xx1 = startRot - xx ;
		
		_root.transform.localEulerAngles = new Vector3(0, xx1 , 0);
	}

	/// <summary>
	/// Also stops the drag timer, in case dispose happens in the middle of a drag.
	/// </summary>
	public void dispose(){
		if(_rotBg != null){
			_rotBg.dispose();
		}

		if(_uiEffect!=null){
			_uiEffect.dispose();
		}

		if(_uiEffectCamGo!=null){
			GameObject.Destroy(_uiEffectCamGo);
		}
		if(_effectImage!=null){
			_effectImage.dispose();
		}

		FrameTimerManager.getInstance().removeCallback(onModelRoting);
	}

	private LuaTable callBackTable;
	private LuaFunction callBackFun;
	
	/// <summary>
	/// One-shot Lua callback, called with the table after the next load started through setUrl.
	/// </summary>
	public void addLuaLoadedCallBack(LuaTable tb , LuaFunction lf){
		callBackTable = tb ;
		callBackFun = lf ;
	}

	private void onEffectLoaded(UIEffect eff){
		if(callBackTable != null && callBackFun != null){
			callBackFun.Call(callBackTable);
			callBackTable = null;
			callBackFun = null;
		}
	}
	
	/// <summary>
	/// Needs init to have run; shows or hides the image, camera and hit area together.
	/// </summary>
	public void setEffectActive(bool isActive){
		_effectImage.uiwidget.gameObject.SetActive(isActive);
		_uiEffectCamGo.SetActive(isActive);
		if(_rotBg != null){
			_rotBg.uiwidget.gameObject.SetActive(isActive);
		}
	}

	public void setAction(int value){
		_uiEffect.setAction (value);
	}
}
