/*
 * Shows an integer as a row of atlas sprites, one per character of the number, each named prefix
 * plus that character. Setting num calls update, which hides every cached sprite and then reuses
 * or creates one sprite per character, placed numWidth apart. getWidth reports the span from the
 * last update.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class NumberImage:DisplayObject
{
	private List<AtlasImage> list;
	private int len;

	/// <summary>
	/// 数值
	/// </summary>
	private int _num=0;
	/// <summary>
	/// 每一个数值宽度
	/// </summary>
	public int numWidth = 20;
	/// <summary>
	/// 精灵前缀
	/// </summary>
	public string prefix = "";
	/// <summary>
	/// 数值为一位时好补0的
	/// </summary>
	private int _minFix;
	public bool isAlignRight = false;

	public NumberImage(GameObject go):base(go)
	{

		list = new List<AtlasImage>();

		
		buildShowItem();

	}

	public int minFix{
		set{
			// Values of 1 or less become 1, so no padding is added; with minFix 3 and num 7,
			// StringProfile is called until the string is three characters long.
			_minFix = value <= 1 ? 1 : value;
		}

	}

	public int num { 
		get { 
			return _num; 
		}
		set { 
			_num = value;
			update();
		}
	}

	/// <summary>
	/// 更新当前数值应该显示的样子
	/// </summary>
	public void update()
	{
		AtlasImage item;
		int i = 0;

		string s = _num.ToString ();
		while (s.Length < _minFix) {
			s = LanUtil.StringProfile("0", s);
		}
		char[] c = s.ToCharArray ();
		len = c.Length;
		// Hide all cached sprites first, so digits left over from a longer number (1234 followed
		// by 56) stay hidden.
		for (i =0;i<list.Count;i++) {
			list[i].setEnable(false);
		}
		for (i =0;i<c.Length;i++) {
			item = getOneSprite(i);
			item.setAltas("number",prefix+c[i]);
			item.setLocation(numWidth*(i),0,0);
			item.depth = _depth;
			item.setEnable(true);
		}
	}





	private AtlasImage getOneSprite(int count)
	{
		// Sprites are cached by digit index, so each position keeps its own sprite between
		// updates.
		if (list.Count > count) {
			return list [count];
		}
		else{
			AtlasImage item = UICreate.createUIAtlasImage(content,"number",prefix+"0",numWidth*(count),0);
			list.Add(item);
			return item;
		}
	}



	public int getWidth()
	{
		// len is set only in update, so this returns 0 before the first update.
		return numWidth * len;
	}

}
