/*
 * Turns post effects on the UI camera on and off in response to ADD_POST_EFFECT and
 * REMOVE_POST_EFFECT messages. init must run after the "Camera" object exists, because it caches
 * that object through ContainerUtil; dispose only unsubscribes.
 */
using UnityEngine;

public class PostEffectManager
{
	private static PostEffectManager _instance;
	private GameObject uiCam;
	public static PostEffectManager getInstance()
	{
		if(_instance == null)
		{
			_instance = new PostEffectManager();
		}
		return _instance;
	}

	public void init(){
		uiCam = ContainerUtil.getConainer("Camera");
		MsgUtil.addEventListener("ADD_POST_EFFECT", onAddPostEffect);
		MsgUtil.addEventListener("REMOVE_POST_EFFECT", onRemovePostEffect);
	}

	public void dispose(){
		MsgUtil.removeEventListener("ADD_POST_EFFECT", onAddPostEffect);
		MsgUtil.removeEventListener("REMOVE_POST_EFFECT", onRemovePostEffect);
	}

	//添加后处理效果..
	private void onAddPostEffect(object o){
		// The payload's text is parsed as an int, so a non-numeric payload throws. 1 selects
		// radial blur, 2 selects water wave, and other values do nothing; a missing component is
		// added once and then reused.
		int type = int.Parse(o.ToString());
		if(type == 1){
			RadialBlurEffect radialBlurEf = uiCam.GetComponent<RadialBlurEffect>();
			if(radialBlurEf == null){
				radialBlurEf = uiCam.AddComponent<RadialBlurEffect>();
			}
			radialBlurEf.enabled = true;
		}else if(type == 2){
			WaterWaveEffect waterWaveEf = uiCam.GetComponent<WaterWaveEffect>();
			if(waterWaveEf == null){
				waterWaveEf = uiCam.AddComponent<WaterWaveEffect>();
			}
			waterWaveEf.enabled = true;
		}
	}

	/// <summary>
	/// Removal only disables the component and leaves it attached for the next add.
	/// </summary>
	private void onRemovePostEffect(object o){
		int type = int.Parse(o.ToString());
		if(type == 1){
			RadialBlurEffect radialBlurEf = uiCam.GetComponent<RadialBlurEffect>();
			if(radialBlurEf != null){
				radialBlurEf.enabled = false;
			}
		}else if(type == 2){
			WaterWaveEffect waterWaveEf = uiCam.GetComponent<WaterWaveEffect>();
			if(waterWaveEf != null){
				waterWaveEf.enabled = false;
			}
		}
	}

}
