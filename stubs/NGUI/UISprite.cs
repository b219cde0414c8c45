// Stand-in for the UI kit's UISprite (NGUI): a widget showing one sprite of an atlas; it keeps the
// atlas and sprite name, and takes the sprite's size when made pixel-perfect. Nothing is drawn.
using UnityEngine;

public class UISprite : UIBasicSprite
{
	public UIAtlas atlas { get; set; }

	public string spriteName { get; set; }

	/// <summary>Takes the size the sprite has in its atlas, then rounds the position.</summary>
	public override void MakePixelPerfect()
	{
		UISpriteData sp = (atlas != null && spriteName != null) ? atlas.GetSprite(spriteName) : null;
		if (sp != null)
		{
			SetDimensions(sp.width, sp.height);
		}
		base.MakePixelPerfect();
	}
}
