// Stand-in for the UI kit's UIRect (NGUI): the base of widgets and panels. It finds the nearest
// UIRect above it in the hierarchy and keeps it until ParentHasChanged() is called.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	UIRect mParent;
	bool mParentFound = false;

	/// <summary>The UIRect on the closest ancestor, found once and kept, as the kit does.</summary>
	public UIRect parent
	{
		get
		{
			if (!mParentFound)
			{
				mParentFound = true;
				mParent = FindParentRect();
			}
			return mParent;
		}
	}

	/// <summary>Looks the parent up again, after the object has been moved in the hierarchy.</summary>
	public virtual void ParentHasChanged()
	{
		mParentFound = true;
		mParent = FindParentRect();
	}

	UIRect FindParentRect()
	{
		Transform t = transform.parent;
		while (t != null)
		{
			UIRect r = t.GetComponent<UIRect>();
			if (r != null) return r;
			t = t.parent;
		}
		return null;
	}
}
