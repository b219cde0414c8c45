// Stand-in for the UI kit's UIDrawCall (NGUI): the clipping kinds a panel can use, and the render
// queue a draw call ends up in. Nothing is drawn, so no draw call is ever made.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
	public enum Clipping
	{
		None = 0,
		TextureMask = 1,
		SoftClip = 3,
		ConstrainButDontClip = 4,
	}

	public int finalRenderQueue { get; set; }
}
