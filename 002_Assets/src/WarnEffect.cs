/*
 * Draws a warning area as two flat atlas ring images on the thing's root, sized from
 * WarnEffectData radii. Each frame the inner ring's size pulses with the cosine of a falling
 * angle, and the thing removes itself once real time passes lastTime. Images are created once,
 * reused on later loadBody calls and disposed in clearRes.
 */
using UnityEngine;
using System;

public class WarnEffect : ThingPlayer {

	private AtlasImage outRing;
	private AtlasImage insideRing;
	
	private float curAngle = 0.0f;
	
	public WarnEffect(GameObject go = null)
		:base(go)
	{
	}

	/// <summary>
	/// Always returns false.
	/// </summary>
	public override bool checkIsShield ()
	{
		return false;
	}
	
	public override void loadBody()
	{
		WarnEffectData warnData = data as WarnEffectData;
		// Marked complete at once, since the rings are built here rather than loaded.
		loadState = LoadState.LOAD_COMPLETE;
		if(outRing == null){
			// The image side is the diameter, twice the radius.
			outRing = UICreate.createUIAtlasImage(root,"","",0,0,warnData.outside_r * 2, warnData.outside_r * 2);
		}
		outRing.setAltas(warnData.outAtlas, warnData.outSprite);
		outRing.setScale(0.012f,0.012f);
		// Rotating 90 degrees about x lays the image flat in the horizontal plane.
		outRing.mainContent.transform.localRotation = Quaternion.Euler(90,0,0);

		if(insideRing == null){
			insideRing = UICreate.createUIAtlasImage(root,"","",0,0,warnData.inside_r * 2, warnData.inside_r * 2);
		}
		insideRing.setAltas(warnData.insideAtlas, warnData.insideSprite);
		insideRing.setScale(0.012f,0.012f);
		insideRing.mainContent.transform.localRotation = Quaternion.Euler(90,0,0);
	}
	public override void frameScript (float deltaTime = 0)
	{
		base.frameScript (0);
		WarnEffectData warnData = data as WarnEffectData;

		// The angle falls by spd times deltaTime and wraps to 88 below zero. Inner size is
		// cos(angle) times the inner diameter: with inside_r 50 it is about 3 at 88 degrees, 50 at
		// 60 and near 100 as the angle nears 0.
		curAngle -= warnData.spd * deltaTime;
		if(curAngle < 0){
			curAngle = 88;
		}
		float rad = (float)(curAngle * Math.PI / 180);
		int spdR = (int)(Math.Cos(rad) * warnData.inside_r * 2);
		if(insideRing != null){
			insideRing.SetDimensions(spdR,spdR);
		}
		// lastTime is compared with Time.realtimeSinceStartup, so it is an absolute time on that
		// clock.
		if(Time.realtimeSinceStartup > warnData.lastTime){
			ThingUtil.instance.removeThing(warnData.roleId);
		}
	}
	protected override void clearRes ()
	{
		if(outRing != null){
			outRing.dispose();
			outRing = null;
		}
		if(insideRing != null){
			insideRing.dispose();
			insideRing = null;
		}
		base.clearRes ();
	}
}
