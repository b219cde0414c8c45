// Stand-in for the UI kit's UIPanel (NGUI): keeps depth, render-queue settings and clipping as its
// callers set them; it collects and draws nothing.
using UnityEngine;

public class UIPanel : UIRect
{
	public enum RenderQueue
	{
		Automatic,
		StartAt,
	}

	public int depth { get; set; }

	public RenderQueue renderQueue = RenderQueue.Automatic;

	public int startingRenderQueue = 3000;

	public bool anchorOffset = false;

	public bool widgetsAreStatic = false;

	public UIDrawCall.Clipping clipping { get; set; }

	public Vector2 clipSoftness { get; set; }

	public Vector2 clipOffset { get; set; }

	/// <summary>The clip rectangle: centre x, y, then width and height.</summary>
	public Vector4 baseClipRegion { get; set; }
}
