// Stand-in for the UI kit's UITexture (NGUI): a widget showing a whole texture; it keeps the texture
// and the uv rectangle, and takes the texture's size when made pixel-perfect. Nothing is drawn.
using UnityEngine;

public class UITexture : UIBasicSprite
{
	Rect mRect = new Rect(0f, 0f, 1f, 1f);

	public Rect uvRect
	{
		get { return mRect; }
		set { mRect = value; }
	}

	/// <summary>Takes the texture's own size (scaled by the uv rectangle), then rounds the position.</summary>
	public override void MakePixelPerfect()
	{
		Texture tex = mainTexture;
		if (tex != null)
		{
			int w = (int)System.Math.Round(tex.width * mRect.width);
			int h = (int)System.Math.Round(tex.height * mRect.height);
			SetDimensions(w, h);
		}
		base.MakePixelPerfect();
	}
}
