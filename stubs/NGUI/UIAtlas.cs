// Stand-in for the UI kit's UIAtlas and UISpriteData (NGUI): an atlas is a list of named sprites
// with their sizes; GetSprite finds one by name. There is no texture behind it.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	/// <summary>The sprites the atlas holds; whoever builds an atlas fills it.</summary>
	public List<UISpriteData> spriteList = new List<UISpriteData>();

	/// <summary>The sprite of that name, or null when the atlas has none.</summary>
	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		for (int i = 0; i < spriteList.Count; i++)
		{
			UISpriteData s = spriteList[i];
			if (s != null && s.name == name) return s;
		}
		return null;
	}
}

public class UISpriteData
{
	public string name = "Sprite";
	public int width = 0;
	public int height = 0;
}
