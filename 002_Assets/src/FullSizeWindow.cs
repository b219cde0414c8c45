/*
 * Modal Window with a fully opaque black mask, no frame background, layer 2500, and a backdrop
 * Image that loads at priority 99 when _bgPath is set.
 */
using System;
using UnityEngine;
using Object=UnityEngine.Object;

public class FullSizeWindow:Window
{
	protected Image imgBg;
	
	protected override void buildShowItem ()
	{
		base.buildShowItem ();
		imgBg = UICreate.createImage(content,_bgPath,0,0,0,0);
		imgBg.setDepth(-1);
		int width = MainWinDefine.V_height;
		int height = width * 2;
		imgBg.resetBgSize = true;
		// The first argument is 2×V_height, so the backdrop is twice as wide as it is high.
		imgBg.SetDimensions(height,width);
		if(_bgPath!= null )
		{
			imgBg.setUrl(_bgPath,99);
		}
	}
	
	public FullSizeWindow():base()
	{
		_showBg = false;
		_showBlackMask = true;
		_isModel = true;
		_isClickClose = false;
		maskBgAlpha = 1;
		_layer = 2500;
	}
	
	protected string _bgPath = null;
}
