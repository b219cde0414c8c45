/*
 * A component on the camRoot container moves that root to a follow target (a transform or a fixed
 * point) plus an offset, after each frame's updates. It forwards rotation and zoom to a
 * CameraViewHandle, which it creates lazily and ticks from LateUpdate. Event messages can change
 * the offset and rotation at runtime. Map config sets the default angles, distances and clip
 * planes.
 */
using System;
using UnityEngine;

/** 摄像机控制器
	 pandAngle垂直角度
	 tiltAngle水平角度 **/

public class CameraControl : MonoBehaviour
{
    public static CameraControl Instance
    {
        get
        {
            // The singleton is created on first access. It stays null while no camRoot container
            // exists.
            if (instance==null)
            {
                GameObject gameObject = ContainerUtil.getConainer("camRoot");
                if (gameObject!=null)
                {
					instance = gameObject.AddComponent<CameraControl>();
                }
            }
            return instance;
        }
    }

	private static CameraControl instance;
    private Transform followTarget;
    private FollowPosition followPos;
	private Camera mainCamera;

    private Vector3 velocity = Vector3.zero;
	/// <summary>
	/// The default offset aims the focus 1.3 units above the target's position.
	/// </summary>
	private Vector3 offsetVec = new Vector3(0f,1.3f,0f);
	CameraViewHandle m_CameraViewHandle;

    public CameraViewHandle cameraViewHandle
    {
        get
        {
            return m_CameraViewHandle;
        }
    }
	
	public void init()
	{
		
		if(m_CameraViewHandle == null)
			m_CameraViewHandle = new CameraViewHandle();

		MsgUtil.addEventListener("SHOW_CAM_INFO",onShowCameraInfo);
		MsgUtil.addEventListener("CAM_MOVE_X",onCamMoveX);
		MsgUtil.addEventListener("CAM_MOVE_Y",onCamMoveY);
		MsgUtil.addEventListener("CAM_MOVE_Z",onCamMoveZ);
		MsgUtil.addEventListener("CAM_ANGLE_X",onCamAngleX);
	}
	
	private bool updateCamPos = false;

	private void onCamMoveX(object o)
	{
		// Each handler converts the message payload to a string and parses it as a float, then
		// overwrites one axis of the offset.
		offsetVec.x = float.Parse(o.ToString());
		// This flag stops LateUpdate from skipping the reposition when the target has not moved.
		updateCamPos=true;
	}
	
	private void onCamMoveY(object o)
	{
		offsetVec.y = float.Parse(o.ToString());
		updateCamPos=true;
	}
	
	private void onCamMoveZ(object o)
	{
		offsetVec.z = float.Parse(o.ToString());
		updateCamPos=true;
	}
	
	private void onCamAngleX(object o)
	{
		m_CameraViewHandle.updateCamRotX(float.Parse(o.ToString()));
		updateCamPos=true;
	}

	public float getCamAngleX()
	{
		return m_CameraViewHandle.getCamRotX();
	}

	public void updateToDefault(bool force = true)
	{
		MapConfigData mapData = MapConfigData.getConfigData(PlayerData.getInstance().data.scene_id);
		// The second camera set is used only when camp_id is above 0, the map has a second camera,
		// and camp_id is not 1. Camp 2 on such a map uses the *2 values. Camp 1, or camp 0, uses
		// the first set.
		if(PlayerData.getInstance().data.camp_id>0 && mapData.hasCamera2)
		{
			if(PlayerData.getInstance().data.camp_id==1)
			{
				m_CameraViewHandle.updateDefault(mapData.defaultPanAngle,mapData.defaultTiltAngle,mapData.defaultDistance,mapData.minDistance,mapData.maxDistance,force);
			}else
			{
				m_CameraViewHandle.updateDefault(mapData.defaultPanAngle2,mapData.defaultTiltAngle2,mapData.defaultDistance2,mapData.minDistance2,mapData.maxDistance2,force);
			}
		}else
		{
			m_CameraViewHandle.updateDefault(mapData.defaultPanAngle,mapData.defaultTiltAngle,mapData.defaultDistance,mapData.minDistance,mapData.maxDistance,force);
		}
		
		// Clip planes are set on the object named Main Camera, using the same map config row.
		GameObject camGameObject = GameObject.Find("Main Camera");
		Camera cam = camGameObject.GetComponent<Camera>();
		cam.nearClipPlane = mapData.nearClipPlane;
		cam.farClipPlane = mapData.farClipPlane;
	}
		

	private void onShowCameraInfo(System.Object o)
	{
		string str = "";
		str +="panAngle:"+m_CameraViewHandle.panAngle;
		str+="  tiltAngle:"+m_CameraViewHandle.tiltAngle;
		str+="  distance:"+m_CameraViewHandle.distance;
		OperateAlert.show(str);
		
		str = "";
		RolePlayer rolePlayer = ThingUtil.instance.getThingById(PlayerData.getInstance().data.roleId) as RolePlayer;

		ThingPlayer mp = ThingUtil.instance.getThingById(PlayerData.getInstance().selectedId);

		str+="rp:"+rolePlayer.currentPoint+", ";
		if(mp!=null)
		{
			str+="tp:"+mp.currentPoint;
		}
		OperateAlert.show(str);
		
	}
	
	void Awake()
	{
		// The component starts disabled, so LateUpdate does not run until a SetFollowTarget call
		// enables it.
		this.enabled = false;
	}
    
	public void rotCamTo(float panAngle,float tiltAngle,int steps=8)/* rotate camera to locked panAngle&tiltAngle*/
    {
				if(m_CameraViewHandle == null)
						return;
				m_CameraViewHandle.rotCamTo(panAngle,tiltAngle,steps);
    }
	
	public void LateUpdate() 
	{
		if(m_CameraViewHandle == null)
			init();
		
		// The view handle is ticked here, before the follow check, so rotation and zoom still
		// update while the camera is being moved elsewhere.
		m_CameraViewHandle.FixedUpdate();

        if ((followTarget==null && followPos==null) || GlobalVar.isMovingCam)
		{
			return;
		}
        
		if(updateCamPos==false)
		{
			// The early-out compares against the bare target position, not the position plus the
			// offset.
			if(followTarget!=null && (transform.position-followTarget.position).sqrMagnitude<0.00001f)
			{
				return;
			}
		    if(followPos!=null && (transform.position-followPos.position).sqrMagnitude<0.00001f)
			{
				return;
			}
		}
		if(followTarget!=null)
    	{
    		transform.position=followTarget.position+offsetVec;
    	}else if(followPos!=null)
    	{
    		transform.position=followPos.position+offsetVec;
    	}
	}

	bool _camState = true;
	public bool camState{get{return _camState;}}
	public void setCameraEnable(bool val)
	{
		_camState = val;
		if(mainCamera==null)
		{
			mainCamera = Camera.main;
		}
		// In the Windows editor only the recorded state changes. The camera component keeps its
		// current enabled flag.
		if(Application.platform!=RuntimePlatform.WindowsEditor)
		{
		    mainCamera.enabled = val;
		}
	}

    public void SetFollowTarget(Transform target)
    {
        // A null target only disables the component. The previous target stays stored.
        if(target==null)
		{
			this.enabled = false;
			return;
		}
        followPos = null;
        // The camera snaps to the target only when the target changes. Setting the same transform
        // again leaves the position to LateUpdate.
        if (followTarget != target)
        {
        	followTarget = target;
			if(!GlobalVar.isMovingCam)
			{
				transform.position =target.position+offsetVec;
			}
        }
       
		this.enabled = true;
    }

	//设置摄像机焦点为某一固定点
	public void SetFollowTarget(int posX,int posY,int posZ)
	{
		// (-1,-1,-1) means stop following. It disables the component without clearing the fixed
		// point.
		if(posX==-1 && posY==-1 && posZ==-1)
		{
			this.enabled = false;
			return;
		}
		followTarget = null;
		followPos = new FollowPosition();
		followPos.position = new Vector3(posX,posY,posZ);
		this.enabled = true;
	}
}

/// <summary>
/// This is a reference-type holder for a fixed focus point. A null followPos means no fixed point
/// is set.
/// </summary>
public class FollowPosition
{
	public Vector3 position;
}
