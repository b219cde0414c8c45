/*
 * Plain data holders for scene entries with integer position and target position; subclasses add a
 * destination scene and name, or an effect file with float rotation and scale.
 */
using UnityEngine;

public class BaseSceneConfigData
{
	public int posX;
	public int posY;
	public int posZ;
	
	public int targetPosX;
	public int targetPosY;
	public int targetPosZ;

}

public class ExitsSceneConfigData:BaseSceneConfigData
{
	public int targetScene;
	public string targetName;
}

public class EffectSceneConfigData:BaseSceneConfigData
{
	public string effectFile;
	public string effectName;
	public float rotX;
	public float rotY;
	public float rotZ;
	public float scaX;
	public float scaY;
	public float scaZ;
}
