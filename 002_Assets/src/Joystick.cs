/*
 * Drives an on-screen virtual stick. An almost transparent 185x185 hit area starts and ends a
 * drag. While the drag is latched, a frame timer calls onUpdate, which moves the knob image,
 * scales its offset from the base, rotates it by the main camera's yaw and broadcasts
 * JOYSTICK_MOVE. The shouldLatchFinger setter adds or removes that timer and sends
 * JOYSTICK_STOP_MOVE on release. Scene changes, release and dispose all unlatch, and all but
 * dispose reset the images.
 */
using UnityEngine;

public class Joystick : DisplayObject
{
    private bool _shouldLatchFinger = false;
    private bool isLocation = false;
    private int fingerId = 0;
    /// <summary>
    /// Divides knob offsets into stick values, and is the distance a knob is pulled back to when
    /// dragged beyond radius.
    /// </summary>
    private int halfTouchArea = 95;
    private int radius = 100;
    private Vector3 position = new Vector3();

    private AtlasImage gui;
    private AtlasImage bg;
    private AtlasImage joySkill;
    private AtlasImage b;
    private Transform bgTrans = null;
    private Transform guiTrans = null;

    private int msgKey = -1;

    public Joystick(GameObject go) : base(go)
    {
        buildShowItem();
    }

    protected override void buildShowItem()
    {
        base.buildShowItem();

        content.name = "Joystick";

        gui = UICreate.createUIAtlasImage(content, "iconantlas2", "joystick_touch");
        gui.depth = 3;

        bg = UICreate.createUIAtlasImage(content, "iconantlas2", "joystick_still");
        bg.depth = 2;

        b = UICreate.createUIAtlasImage(content, "iconantlas2", "black_bg");
        b.depth = 0;
        b.SetDimensions(185, 185);
        b.alpha = 0.01f;

        b.addClickFuntion(onMouseDown);
        b.addMouseUpFuntion(onMouseUp);

        ResetJoystick();

        msgKey = MsgUtil.addEventListener("SCENE_CHANGE", onSceneChange);
    }

    public override void dispose()
    {
        // Unlatching before base.dispose removes the onUpdate timer and sends JOYSTICK_STOP_MOVE.
        if (shouldLatchFinger)
        {
            shouldLatchFinger = false;
        }

        base.dispose();

        if (msgKey > 0)
        {
            MsgUtil.removeEventListener("SCENE_CHANGE", msgKey);
            msgKey = -1;
        }
    }

    private void onSceneChange(object o)
    {
        ResetJoystick();
        shouldLatchFinger = false;
    }

    private void onMouseDown(GameObject go)
    {
        if (shouldLatchFinger)
        {
			return;
		}

        // If several touches begin in this frame, the last one becomes the tracked finger.
        for (int i = 0; i < Input.touchCount; i++) {
            if(Input.GetTouch(i).phase == TouchPhase.Began)
                fingerId = Input.GetTouch(i).fingerId;
        }

        shouldLatchFinger = true;

        MsgUtil.callFunc("JOYSTICK_CLICK");
    }

    private void onMouseUp(GameObject go)
    {
        for (int i = 0; i < Input.touchCount; i++) {
            if(Input.GetTouch(i).phase == TouchPhase.Began)
				fingerId = Input.GetTouch(i).fingerId; 
        }
        ResetJoystick();
        this.shouldLatchFinger = false;
    }
	
	private Vector2 mousePosition = new Vector2();

	
	private bool shouldLatchFinger
    {
		get
        {
			return this._shouldLatchFinger;
		}
		set
        {
			this._shouldLatchFinger = value;

            // A timer is added on every true assignment; onMouseDown's early return is what stops
            // a second registration while already latched.
            if (_shouldLatchFinger)
            {
                FrameTimerManager.getInstance().add("Joystick", 0.01f, this.onUpdate, -1, null, 10);
			}
            else
            {
                FrameTimerManager.getInstance().removeCallback(this.onUpdate);
                MsgUtil.callFunc("JOYSTICK_STOP_MOVE");
			}
		}
	}

	private void onUpdate(float deltaTime=0.0f)
    {
		if (!shouldLatchFinger)
        {
            return;
        }

        if (bgTrans == null)
        {
            bgTrans = bg.mainContent.transform;
        }

        if (guiTrans == null)
        {
            guiTrans = gui.mainContent.transform;
        }
		// Track mouse coordinates
        if(Input.touchCount == 0 || Input.touchCount == 1)
        {
        	mousePosition.x = Input.mousePosition.x;
        	mousePosition.y = Input.mousePosition.y;
        }
        else
        {
        	// With several fingers down, only the finger that started the drag is followed. If it
        	// is not found, mousePosition keeps whatever it last held.
        	for(int i = 0 ;i < Input.touchCount; ++i)
        	{
                if(Input.GetTouch(i).fingerId == fingerId)
        		{ 
        			mousePosition = Input.GetTouch(i).position;
        			break;
        		}
        	}
        }

        Vector3 touchWorldPos = UICamera.mainCamera.ScreenToWorldPoint(mousePosition);
        mousePosition = content.transform.InverseTransformPoint(touchWorldPos);
		// The first update after a reset puts both base and knob under the finger, so the stick is
		// centred wherever the drag began.
		if(!isLocation)
		{
            guiTrans.localPosition = mousePosition;
            bgTrans.localPosition = guiTrans.localPosition;
            bg.setEnable(true);
            gui.setEnable(true);
			isLocation = true;
		}
		else
		{
            guiTrans.localPosition = getPoint(mousePosition);
		}
		mousePosition.x = guiTrans.localPosition.x/halfTouchArea;
		mousePosition.y = guiTrans.localPosition.y/halfTouchArea;

		// Example: base at (0,0) and knob at (60,80) give position (0.63, 0.84); a knob pulled
		// back to 95 units gives length 1.
		position = (guiTrans.localPosition - bgTrans.localPosition) / halfTouchArea;

        if(absProfile(position.x) < 0f)
        {
            position.x = 0f;
        }
        if(absProfile(position.y) < 0f)
        {
            position.y = 0f;
        }

		if(position.x != 0 && position.y != 0)
		{
            Vector3 v3 = Camera.main.transform.localRotation.eulerAngles;

            // Rotates the stick vector by the camera's yaw in degrees; with yaw 90, (0.63, 0.84)
            // becomes (0.84, -0.63). A move is sent only if both components were nonzero.
            double sinTh = System.Math.Sin(v3.y * System.Math.PI / 180);
            double cosTh = System.Math.Cos(v3.y * System.Math.PI / 180);

            double rx = position.x * cosTh + position.y * sinTh;
            double ry = -position.x * sinTh + position.y * cosTh;

            position.Set((float)rx, (float)ry, 0.0f);


            JoystickData data = new JoystickData();
            data.deltaTime = deltaTime;
            data.pos = position;

			MsgUtil.callFunc("JOYSTICK_MOVE", data);
		}

	}

    /// <summary>
    /// Returns p when it lies within radius of the base, otherwise the point halfTouchArea away in
    /// the same direction. Example: base (0,0) and p (200,0) give (95,0).
    /// </summary>
    private Vector2 getPoint(Vector2 p)
    {
        if (bgTrans == null)
        {
            bgTrans = bg.mainContent.transform;
        }

		float bx = bgTrans.localPosition.x;
		float by = bgTrans.localPosition.y;

        double pointToLineDistance = System.Math.Sqrt(System.Math.Pow((bx - p.x), 2) + System.Math.Pow((by - p.y), 2));
        double tngA = System.Math.Atan2((p.y - by), (p.x - bx)) * (180 / System.Math.PI);
		if (pointToLineDistance <= radius) {
			return p;
		}else{
			return new Vector2((float)(bx+System.Math.Cos(tngA*System.Math.PI/180)*halfTouchArea), (float)(by+System.Math.Sin(tngA*System.Math.PI/180)*halfTouchArea));
		}
	}

	private float absProfile(float value)
	{
		return value > 0f ? value : -value;
	}

    private void ResetJoystick()
    {
        // gui is null only before buildShowItem has created the images. isLocation is cleared
        // either way so the next drag re-centres.
        if (gui != null)
        {
            position = Vector2.zero;
            gui.setLocation(0, 0, 0);
            bg.setLocation(0, 0, 0);
            bg.setEnable(true);
            gui.setEnable(true);
        }

        isLocation = false;
    }
}
