// Stand-in for the UI kit's UIEventListener (NGUI): holds the click and press handlers of one
// object. The player's `click NAME` command calls them, in place of the kit's raycast events.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);

	public VoidDelegate onClick;
	public BoolDelegate onPress;

	/// <summary>The object's listener, added the first time it is asked for.</summary>
	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null) listener = go.AddComponent<UIEventListener>();
		return listener;
	}
}
