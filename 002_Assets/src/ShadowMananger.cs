/*
 * Maintains one orthographic camera that renders layer 10 into a 512×512 depth render texture, and
 * publishes that texture and the camera's view-projection matrix for shaders. Turning shadowState
 * on builds the camera once, enables it and registers a frame-timer callback that refreshes the
 * matrix; turning it off disables the camera. Every assignment sends "SHADOW_STATE_CHANGE", even
 * when the value is unchanged.
 */
using UnityEngine;

public class ShadowMananger
{
	private static ShadowMananger _instance;
	
	public static ShadowMananger instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new ShadowMananger();
			}
			return _instance;
		}
	}


    private bool _shadowState = false;

    public bool shadowState
    {
        set
        {
            _shadowState = value;
            if (_shadowState)
            {
                buildShadowCam();
            }
			else
			{
				if(shadowCam != null)
				{
					shadowCam.enabled = false;
				}
			}
			MsgUtil.callFunc("SHADOW_STATE_CHANGE");
        }
        get
        {
            return _shadowState;
        }
    }
	
	public int shadowLayerIndex//started with 0
	{
		get
		{
			return 10;
		}
    }

	/// <summary>
	/// Culling mask for the layer index: 1 &lt;&lt; 10 gives 1024.
	/// </summary>
	public int shadowLayer
	{
        get
        {
            return 1 << shadowLayerIndex;
        }
	}



    private Camera shadowCam;

    private RenderTexture _rTexture;
    public RenderTexture rTexture
    {
        get
        {
            return _rTexture;
        }
    }

    private Matrix4x4 _matVP;
    public Matrix4x4 matVP
    {
        get
        {
            return _matVP;
        }
    }

    private void buildShadowCam()
    {
        if (shadowCam == null)
        {
            GameObject containner = ContainerUtil.getConainer("camRoot");

            GameObject gObj = UICreate.createGameObject(containner);
            gObj.name = "shadowCam";

            shadowCam = gObj.AddComponent<Camera>();
            shadowCam.clearFlags = CameraClearFlags.SolidColor;
            shadowCam.backgroundColor = Color.white;
            shadowCam.orthographic = true;
            shadowCam.orthographicSize = 5f;
            shadowCam.nearClipPlane = 1;
            shadowCam.farClipPlane = 50;
            shadowCam.orthographicSize = 4;
            shadowCam.allowHDR = false;
            shadowCam.allowMSAA = false;

            shadowCam.cullingMask = shadowLayer;
            // The camera is placed at (-5, 8, -5) and then aimed at the container's transform with
            // LookAt.
            shadowCam.transform.localPosition = new Vector3(-5, 8, -5);
            shadowCam.transform.LookAt(containner.transform);
            
            _rTexture = new RenderTexture(512, 512, 0, RenderTextureFormat.Depth);
            shadowCam.targetTexture = _rTexture;
        }
        shadowCam.enabled = true;

        // Registers the callback only once. It stays registered after shadows are turned off, so
        // the matrix keeps updating.
        if (FrameTimerManager.getInstance().hasFunction(onEnterFrame) == -1)
        {
            FrameTimerManager.getInstance().add("shadow", 0.01f, onEnterFrame, -1);
        }
    }

    private void onEnterFrame(float deltaTime = 0)
    {
        // GetGPUProjectionMatrix with true adjusts the projection for rendering into a texture.
        // Multiplying it by the view matrix maps world space to the shadow camera's clip space.
        _matVP = GL.GetGPUProjectionMatrix(shadowCam.projectionMatrix, true) * shadowCam.worldToCameraMatrix;
    }

    
}
