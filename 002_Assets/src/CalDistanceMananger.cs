/*
 * Measures the distance between two picked points. setPos alternates between a start point and an
 * end point, reporting each as scaled integer coordinates and, on the end point, the distance
 * between them, while cube markers show both points. startDis(true) subscribes to events that show
 * and scale a cylinder on the player; startDis(false) destroys all markers and unsubscribes.
 */
using UnityEngine;

public class CalDistanceMananger
{
	private static CalDistanceMananger _instance;
	public static CalDistanceMananger getInstance()
	{
		if(_instance == null)
		{
			_instance = new CalDistanceMananger();
		}
		return _instance;
	}

	private int checkNum = 0;
	private Vector3 lp = new Vector3();
	private GameObject startObj;
	private GameObject endObj;
	private GameObject circleObj;


    public void startDis(bool val)
    {
		// Resets the alternation so the next setPos call is treated as a start point.
		checkNum = 0;
		if(!val)
		{
			if(startObj != null)
			{
				Object.Destroy(startObj);
				startObj = null;
			}
			if(endObj != null)
			{
				Object.Destroy(endObj);
				endObj = null;
			}
			if(circleObj != null)
			{
				Object.Destroy(circleObj);
				circleObj = null;
			}
			MsgUtil.removeEventListener("SHOW_CIRCLE",onShowCircle);
			MsgUtil.removeEventListener("CIRCLE_CHANGE",onCircleChange);
		}else
		{
			MsgUtil.addEventListener("SHOW_CIRCLE",onShowCircle);
			MsgUtil.addEventListener("CIRCLE_CHANGE",onCircleChange);
		}
    }

	private void onShowCircle(object o)
	{
		// The payload is parsed from its string form, so it must read as a boolean or bool.Parse
		// throws.
		bool val = bool.Parse(o.ToString());
		if(val)
		{
			if(circleObj == null)
			{
				circleObj = ceateCircle();
			}
			circleObj.SetActive(true);
		}else
		{
			if(circleObj != null)
			{
				circleObj.SetActive(false);
			}
		}
	}

	private void onCircleChange(object o)
	{
		if(circleObj != null)
		{
			int range = 2 * int.Parse(o.ToString());
			// The y scale stays at 0.02, so the cylinder remains a flat disc while x and z follow
			// the doubled value.
			circleObj.transform.localScale = new Vector3(range/100,0.02f,range/100);
		}
	}

    public void setPos(Vector3 t2)
    {
		// Works in hundredths of world units: (1.234, 0, 5.6) is reported as 123, 0, 560, and
		// markers are placed back at t2/100.
		t2 *= 100;
		if(checkNum == 0)
		{
			lp.Set((int)t2.x,(int)t2.y,(int)t2.z);
			checkNum++;
			MsgUtil.callFunc("START_POINT",(int)t2.x+", "+(int)t2.y +", "+ (int)t2.z);

			if(startObj == null)
			{
				startObj = ceateCube();
			}	
			startObj.SetActive(true);
			startObj.transform.localPosition = t2/100;

			if(endObj != null)
			{
				endObj.SetActive(false);
			}
		}else
		{
			checkNum = 0;
			MsgUtil.callFunc("END_POINT",(int)t2.x+", "+(int)t2.y +", "+ (int)t2.z);
			// Compares the unrounded end point with the truncated start point lp, then truncates
			// the result; both are in the scaled units.
			int dis = (int)Vector3.Distance(t2,lp);
			MsgUtil.callFunc("POINT_DIS",dis);
			
			if(endObj == null)
			{
				endObj = ceateCube();
			}		
			endObj.SetActive(true);
			endObj.transform.localPosition = t2/100;
		}
    }

	private GameObject ceateCube()
	{
		GameObject baby = GameObject.CreatePrimitive(PrimitiveType.Cube);
		GameObject con = ContainerUtil.getConainer("Thing");
		baby.transform.parent = con.transform;
		baby.transform.localScale = new Vector3(0.2f,0.2f,0.2f);
		return baby;
	}

	private GameObject ceateCircle()
	{
		GameObject baby = GameObject.CreatePrimitive(PrimitiveType.Cylinder);
		ThingPlayer rp = ThingUtil.instance.getThingById(GlobalVar.roleId);
		// Parented to the player's root, so the circle follows the player, raised 1 unit.
		baby.transform.parent = rp.root.transform;
		baby.transform.localPosition = new Vector3(0,1,0);
		baby.transform.localScale = new Vector3(1,0.02f,1);
		return baby;
	}
    
}
