/*
 * Picks Unity quality levels by platform: Windows player and editor always use level 3, while
 * other platforms start at level 0 with anisotropic filtering, extra bone weights and soft
 * vegetation turned off.
 */
using UnityEngine;

public class DeviceQuality
{
	public static void AppQuality()
	{
		if(Application.platform != RuntimePlatform.WindowsPlayer && Application.platform != RuntimePlatform.WindowsEditor)
		{
			//控制精度
			QualitySettings.SetQualityLevel(0);
			//贴图各向异性过滤 anisotropic filtering
			QualitySettings.anisotropicFiltering=AnisotropicFiltering.Disable;
			//设置蒙皮骨骼影响数
			QualitySettings.blendWeights=BlendWeights.OneBone;
			//设置所有纹理质量值
			QualitySettings.masterTextureLimit=0;
			//柔性物体启用开关
			QualitySettings.softVegetation=false;
		}else
		{
			QualitySettings.SetQualityLevel(3);
		}
	}

	/// <summary>
	/// On other platforms, 3 or more maps to level 5, 2 maps to level 3 and anything else maps to
	/// 0; on Windows val is ignored.
	/// </summary>
	public static void setQualityLevel(int val){
		if(Application.platform != RuntimePlatform.WindowsPlayer && Application.platform != RuntimePlatform.WindowsEditor)
		{
			if(val >= 3){
				QualitySettings.SetQualityLevel(5);
			}else if(val == 2){
				QualitySettings.SetQualityLevel(3);
			}else{
				QualitySettings.SetQualityLevel(0);
			}
		}else
		{
			QualitySettings.SetQualityLevel(3);
		}
	}
}
