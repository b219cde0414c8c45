// Stand-in for the UI kit's UICamera (NGUI): the event camera of the UI. mainCamera is the Camera on
// the first live UICamera; input events are fired by the player, not raycast here.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	static List<UICamera> list = new List<UICamera>();

	/// <summary>The camera that the first UICamera sits on, or null while there is none.</summary>
	public static Camera mainCamera
	{
		get
		{
			for (int i = 0; i < list.Count; i++)
			{
				UICamera cam = list[i];
				if (cam != null && cam.enabled)
				{
					return cam.GetComponent<Camera>();
				}
			}
			return null;
		}
	}

	void Awake()
	{
		list.Add(this);
	}

	void OnDestroy()
	{
		list.Remove(this);
	}
}
