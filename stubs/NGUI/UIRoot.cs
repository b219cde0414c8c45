// Stand-in for the UI kit's UIRoot (NGUI): keeps the scaling style and the heights its callers set;
// the screen is not scaled.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public enum Scaling
	{
		Flexible,
	}

	public Scaling scalingStyle = Scaling.Flexible;

	public int manualHeight = 720;

	public int minimumHeight = 320;

	public int maximumHeight = 1536;
}
