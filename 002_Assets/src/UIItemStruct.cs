/*
 * Flat description of one UI item: its type, size, depth, text, atlas and sprite names, parent and
 * own node names, and its position, rotation and scale.
 */
using UnityEngine;

public struct UIItemStruct{
	public int type;
	public int width;
	public int height;
	public int depth;
	public string txt;
	public int style;
	public string target_item;
	public int fontsize;
	public int pivot;
	public string bgAtals;
	public string bgSpriteName;
	public string barAtals;
	public string barSpriteName;
	public int offsetWidth;
	public int offsetHeight;
	public string atlas;
	/**名称*/
	public string spriteName;
	/**所属的附属节点名称*/
	public string parent;
	/**自己节点的名称*/
	public string name;
	/**位置*/
	public int x;
	public int y;
	public int z;
	/**旋转*/
	public float rx;
	public float ry;
	public float rz;
	public float rw;
	/**缩放*/
	public float sx;
	public float sy;
	public float sz;

}
