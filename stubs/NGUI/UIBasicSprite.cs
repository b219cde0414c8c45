// Stand-in for the UI kit's UIBasicSprite (NGUI): the sprite kind, fill amount and fill direction
// that sprites and textures keep; nothing is drawn.
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
	public enum Type
	{
		Simple,
		Sliced,
		Tiled,
		Filled,
		Advanced,
	}

	public enum FillDirection
	{
		Horizontal,
	}

	float mFillAmount = 1f;

	public Type type { get; set; }

	public FillDirection fillDirection { get; set; }

	/// <summary>How much of a filled sprite shows, from 0 to 1.</summary>
	public float fillAmount
	{
		get { return mFillAmount; }
		set { mFillAmount = value < 0f ? 0f : (value > 1f ? 1f : value); }
	}
}
