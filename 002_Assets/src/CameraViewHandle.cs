/*
 * Drives a HoverController that orbits the main camera's parent by pan angle, tilt angle and
 * distance. FixedUpdate creates the controller once GlobalVar.gameWorld has a main camera, then
 * reads touches each tick. A one-finger drag rotates the view and a two-finger pinch changes the
 * distance. updateDefault and rotCamTo set target angles from outside. The controller is updated
 * every tick.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CameraViewHandle
{
	private HoverController hc;
	private bool _move = false;
	private float lastPanAngle;
	private float lastTiltAngle;
	private float lastMouseX;
	private float lastMouseY;
	/// <summary>
	/// These properties and rotCamTo read or write hc. They need the first FixedUpdate that found a
	/// main camera.
	/// </summary>
	public float panAngle{get{return hc.panAngle;}}
	public float tiltAngle{get{return hc.tiltAngle;}}
	public float distance{get{return hc.distance;}}
	private float rotRate = 0.1f;
	
	// Touch
	private Ray ray;
	private RaycastHit rayHit;
	private Vector2 oldPosition1;
	private Vector2 oldPosition2;
	private Vector2 oldAngle;
	private Vector2 oldMove;
	//  有效点击触摸数
	private List<int> touchValidCount = new List<int>();
	/// <summary>
	/// This holds the finger ids present in the current frame. It is rebuilt each frame and used to
	/// drop stale ids from touchValidCount.
	/// </summary>
	private Dictionary<int, byte> currTempTouch = new Dictionary<int, byte>();
	/// <summary>
	/// This holds the fingers already counted as started. It lets a Stationary touch with no Began
	/// phase seen still be registered once.
	/// </summary>
	private Dictionary<int, byte> beginTouch = new Dictionary<int, byte>();

	/// <summary>
	/// These values are used when hc is created and are replaced by updateDefault. The distance
	/// limits clamp pinch zoom.
	/// </summary>
	private float defaultPanAngle = -170f, defaultTiltAngle = 40f, defaultDis = 14f, minDis = 2f, maxDis = 38f;
	private bool dragCamera = true;
	
	public void updateDefault(float panAngle,float tiltAngle, float dis,float minDis,float maxDis,bool force=true)
	{
		defaultPanAngle=panAngle;
		defaultTiltAngle=tiltAngle;
		defaultDis=dis;
		this.minDis = minDis;
		this.maxDis = maxDis;
		
		if(hc!=null)
		{
			rotCamTo(defaultPanAngle,defaultTiltAngle);
			hc.distance = defaultDis;
			hc.update(force);
		}

	}
	
	public void updateCamRotX(float val)
	{
		hc.updateRotX(val);
	}
	
	public float getCamRotX()
	{
		return hc.getRotX();
	}
	
	public void FixedUpdate () 
	{
		if (hc == null && GlobalVar.gameWorld!=null && GlobalVar.gameWorld.main_camera!=null)
		{
			// The angle baselines match the defaults, so a drag made before any rotCamTo call
			// starts from the default view.
			hc = new HoverController(GlobalVar.gameWorld.main_camera.transform,GlobalVar.gameWorld.main_camera.transform.parent,defaultPanAngle,defaultTiltAngle,defaultDis,30,90,-1000,1000);
			lastPanAngle = defaultPanAngle;
			lastTiltAngle = defaultTiltAngle;
			hc.update(true);
		}
		// Touch input is read only when dragging is on and the SCREEN_TYPE setting equals 1.
		// Otherwise the controller is only updated.
		if(dragCamera && hc!=null && PlayerData.getInstance().getSettingValue("SCREEN_TYPE")==1)
		{
		if (Input.touchCount > 0)
		{
			currTempTouch.Clear();
			// Player made a gesture on the touch screen
			int i = 0;
			//Count All touches on screen
			for (; i < Input.touchCount; i++)
			{
				currTempTouch.Add(Input.GetTouch(i).fingerId, 0);
				if (Input.GetTouch(i).phase == TouchPhase.Began || (Input.GetTouch(i).phase == TouchPhase.Stationary && !beginTouch.ContainsKey(Input.GetTouch(i).fingerId)))
				{
					beginTouch[Input.GetTouch(i).fingerId] = 0;
					//The RayCast from Main Camera to Screen
					ray = UICamera.mainCamera.ScreenPointToRay(Input.GetTouch(i).position);
					// A finger becomes valid when its start ray hits nothing or hits the map click
					// collider. A start on any other collider removes it from touchValidCount.
					if (Physics.Raycast(ray, out rayHit))
					{
						//Only detect Touch on Terrain.
						if (GlobalVar.mapClickCollider.gameObject == rayHit.collider.gameObject)
						{
							if (!touchValidCount.Contains(Input.GetTouch(i).fingerId))
							{
								touchValidCount.Add(Input.GetTouch(i).fingerId);
							}
						}
						else
						{
							if (touchValidCount.Contains(Input.GetTouch(i).fingerId))
								touchValidCount.Remove(Input.GetTouch(i).fingerId);
						}
					}
					else
					{
						if (!touchValidCount.Contains(Input.GetTouch(i).fingerId))
						{
							touchValidCount.Add(Input.GetTouch(i).fingerId);
						}
					}
				}
				else if (Input.GetTouch(i).phase == TouchPhase.Canceled || Input.GetTouch(i).phase == TouchPhase.Ended)
				{
					if (beginTouch.ContainsKey(Input.GetTouch(i).fingerId))
						beginTouch.Remove(Input.GetTouch(i).fingerId);
					touchValidCount.Remove(Input.GetTouch(i).fingerId);
				}
			}
			// The list is walked backwards so RemoveAt does not shift entries that have not been
			// visited yet.
			i = touchValidCount.Count - 1;
			//Remove Invaild Touch
			for (; i >= 0; i--)
			{
				if (!currTempTouch.ContainsKey(touchValidCount[i]))
				{
					if (beginTouch.ContainsKey(touchValidCount[i]))
						beginTouch.Remove(touchValidCount[i]);
					touchValidCount.RemoveAt(i);
				}
			}
			if (Input.touchCount > 1)
			{
				//Mutiply Touch(Get FOV)
				if (touchValidCount.Contains(Input.GetTouch(0).fingerId) && touchValidCount.Contains(Input.GetTouch(1).fingerId) && (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved))
				{
					Vector2 newPosition1 = Input.GetTouch(0).position;
					Vector2 newPosition2 = Input.GetTouch(1).position;
					// Spreading the fingers lowers the distance (zoom in) and pinching raises it,
					// by 0.1 for each frame in which a finger moves.
					if (isEnlarge(oldPosition1, oldPosition2, newPosition1, newPosition2))
					{
						ChangeFielofView(false);
					}
					else
					{
						ChangeFielofView(true);
					}
					oldPosition1 = newPosition1;
					oldPosition2 = newPosition2;
				}
				else if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(1).phase == TouchPhase.Ended)
				{
					// After a finger lifts, the old positions are zero, so the next pinch frame
					// measures against the origin.
					oldPosition1 = Vector2.zero;
					oldPosition2 = Vector2.zero;
				}
			}
			else /* Only one touch */
			{
				if (touchValidCount.Contains(Input.GetTouch(0).fingerId))
				{
					if (Input.GetTouch(0).phase == TouchPhase.Began)
					{
						_move = false;
						oldAngle.Set(-99999,-99999);
						oldMove.Set(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y);
					}
					else if (Input.GetTouch(0).phase == TouchPhase.Moved)
					{
						if (Input.GetTouch(0).position.x != oldMove.x || Input.GetTouch(0).position.y != oldMove.y)
						{
							// -99999 marks that no drag anchor exists, so this move only sets a
							// new anchor.
							if(oldMove.x<=-99999)
							{
									_move = false;
									oldAngle.Set(-99999,-99999);
									oldMove.Set(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y);
							}else
							{
								if (!_move)
								{
									// 6400 is 80 squared. The finger must travel 80 pixels before
									// rotation starts, and the anchor then moves to that point.
									if((oldMove-Input.GetTouch(0).position).sqrMagnitude >= 6400)
									{
											_move = true;
												lastPanAngle = hc.panAngle;
											lastTiltAngle = hc.tiltAngle;
											oldMove.Set(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y);
									}
								}else
								{
									// The angles are absolute from the anchor, not accumulated.
									// For example, a drag 200 pixels right gives a pan of the
									// start pan plus 20.
									hc.panAngle = (rotRate * (Input.GetTouch(0).position.x - oldMove.x)) + lastPanAngle;
									hc.tiltAngle = (rotRate * (Input.GetTouch(0).position.y - oldMove.y)) + lastTiltAngle;
								}
							}
						}
					}
				}
				else if (Input.GetTouch(0).phase == TouchPhase.Ended)
				{
					// Ended fingers were already removed from touchValidCount above, so the end of
					// a drag reaches this branch and clears the anchor.
					_move = false;
						oldAngle.Set(-99999,-99999);
						oldMove.Set(-99999,-99999);
				}
			}
		}
		}
		if (hc != null)
			hc.update(false);
	}

	//rot camera to locked panAngle&tiltAngle
	public void rotCamTo(float panAngle,float tiltAngle,int steps=8)
    {
        // The baselines are stored too, so a drag that starts next rotates from this target.
        lastPanAngle = panAngle;
        lastTiltAngle = tiltAngle;
        hc.panAngle=panAngle;
        hc.tiltAngle=tiltAngle;
        hc.steps = steps;
    }

	private bool isEnlarge(Vector2 oP1, Vector2 oP2, Vector2 nP1, Vector2 nP2)
    {
        float length1 = Mathf.Sqrt((oP1.x - oP2.x) * (oP1.x - oP2.x) + (oP1.y - oP2.y) * (oP1.y - oP2.y));
        float length2 = Mathf.Sqrt((nP1.x - nP2.x) * (nP1.x - nP2.x) + (nP1.y - nP2.y) * (nP1.y - nP2.y));

        if (length1 < length2)
        {

            //放大手势
            return true;
        }
        else
        {
			
            //缩小手势
            return false;
        }
    }
	
	 public void ChangeFielofView(bool isMagnify)
    {
		float fieldOfView = hc.distance;
        if (isMagnify)
        {
			fieldOfView+=0.1f;
        }
        else
        {
			fieldOfView-=0.1f;
        }
		// The value is clamped to the map's limits. For example, 37.95 plus 0.1 with a maximum of
		// 38 gives 38.
		fieldOfView = Mathf.Min(fieldOfView,maxDis);
		fieldOfView = Mathf.Max(fieldOfView,minDis);
		hc.distance=fieldOfView;
		hc.update(true);
    }
}
