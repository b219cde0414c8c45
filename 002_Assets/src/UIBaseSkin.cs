/*
 * Builds a UI tree from a flat list of item descriptions that a subclass supplies through
 * getSkinList. buildSkin walks the list in order, creates each item under a parent found by name,
 * and registers the new object under its own name, so earlier items become parents of later ones.
 * Every widget that is not a container also goes into the caller's skinItems dictionary by name.
 */
using UnityEngine;
using System.Collections.Generic;
public class UIBaseSkin
{
	public const int UI_CONTAINER = 1;
	public const int UI_SPRITE = 2;
	public const int UI_LABEL = 3;
	public const int UI_CHECKBOX = 4;
	public const int UI_BUTTON = 5;
	public const int UI_COSTOM = 6;
	public const int UI_TEXTINPUT = 7;
	public const int UI_IMAGE = 8;
	public const int UI_PB = 9;
	
	
	
	
	public void buildSkin(GameObject go, Dictionary<string, UIComponent> skinItems)
	{
		List<UIItemStruct> skinList = getSkinList();
		// The base getSkinList returns null, so without an override buildSkin creates nothing and
		// leaves skinItems unchanged.
		if(skinList != null) {
			int l = skinList.Count;
			Dictionary<string, GameObject> objList = new Dictionary<string, GameObject>();
			// "content" is the root parent. Every item's parent must be "content" or the name of
			// an earlier item in the list; otherwise objList[data.parent] throws
			// KeyNotFoundException.
			objList["content"] = go;
			
			for(int i = 0; i < l; i++) {
				UIItemStruct item = skinList[i];
				// The case labels are the UI_ codes above written as literals, and UI_COSTOM (6)
				// and any unknown type are skipped. Containers go only into objList, so they never
				// appear in skinItems. A repeated name overwrites the earlier entry in both
				// dictionaries.
				switch(item.type) {
				case 1:
					createContaner(objList, item);
					break;
				case 2:
					skinItems[item.name] = createUIAtlasImage(objList, item);
					break;
				case 3:
					skinItems[item.name] = createLabel(objList, item);
					break;
				case 4:
					skinItems[item.name] = createCheckBox(objList, item);
					break;
				case 5:
					skinItems[item.name] = createButton(objList, item);
					break;
				case 7 : 
					skinItems[item.name] = createInput(objList, item);
					break;
				case 8:
					skinItems[item.name] = createImage(objList, item);
					break;
				case 9 : 
					skinItems[item.name] = createProgressBar(objList, item);
					break;
				}
				
			}
			
			
		}
	}
	
	private void createContaner(Dictionary<string, GameObject> objList, UIItemStruct data)
	{
		GameObject go = UICreate.createGameObject(objList[data.parent], data.x, data.y, data.z);
		go.name = data.name;
		// Naming an item "content" replaces the root entry for all later lookups.
		objList[data.name] = go;
	}
	
	private UIComponent createUIAtlasImage(Dictionary<string, GameObject> objList, UIItemStruct data)
	{
		AtlasImage img = UICreate.createUIAtlasImage(objList[data.parent], data.atlas, data.spriteName, data.x, data.y, data.width, data.height);
		img.depth = data.depth;
		img.pivot = getPivot(data.pivot);
		objList[data.name] = img.mainContent;
		return img;
	}
	
	private UIComponent createLabel(Dictionary<string, GameObject> objList, UIItemStruct data)
	{
		
		TextField lbl = UICreate.createLabel(objList[data.parent], data.txt, data.x, data.y, data.width, data.height, data.fontsize);
		lbl.depth = data.depth;
		lbl.pivot = getPivot(data.pivot);
		objList[data.name] = lbl.mainContent;
		return lbl;
	}
	
	private UIComponent createCheckBox(Dictionary<string, GameObject> objList, UIItemStruct data)
	{
		CheckBox box = UICreate.createCheckBox(objList[data.parent], data.txt, data.x, data.y, data.width, data.height);
		box.depth = data.depth;
		box.setStyle (data.style);
		objList[data.name] = box.mainContent;
		return box;
	}
	
	private UIComponent createButton(Dictionary<string, GameObject> objList, UIItemStruct data)
	{
		Button btn = UICreate.createButton (objList[data.parent], data.txt, data.x, data.y, data.width, data.height);
		btn.depth = data.depth;
		btn.setStyle (data.style);
		objList[data.name] = btn.mainContent;
		return btn;
	}
	
	private UIComponent createInput(Dictionary<string, GameObject> objList, UIItemStruct data)
	{
		TextInput input = UICreate.createInput(objList[data.parent], data.txt, data.x, data.y, data.width, data.height, data.fontsize);
		input.depth = data.depth;
		input.pivot = getPivot(data.pivot);
        
		objList[data.name] = input.mainContent;
		return input;
	}
	
	private UIComponent createImage(Dictionary<string, GameObject> objList, UIItemStruct data)
	{
		// The image is created with null as its second argument, and unlike sprites, labels and
		// inputs, it gets no pivot.
		Image img = UICreate.createImage(objList[data.parent],null, data.x, data.y, data.width, data.height);
		img.depth = data.depth;
		objList[data.name] = img.mainContent;
		return img;
	}
	
	private UIComponent createProgressBar(Dictionary<string, GameObject> objList, UIItemStruct data)
	{
		ProgressBar p = UICreate.createProgressBar(objList[data.parent], data.bgAtals, data.bgSpriteName, data.barAtals, data.barSpriteName, data.x, data.y, data.width, data.height);
		p.setBarOffset (data.offsetWidth, data.offsetHeight);
		p.depth = data.depth;
		objList[data.name] = p.mainContent;
		return p;
	}
	
	/*
	 * 九宫格位置
	 * */
	private UIWidget.Pivot getPivot(int v)
	{
		// Codes 1 to 9 follow a 3×3 grid read row by row from the top left, so 6 is the middle
		// row, right column. Any other value, including 0, falls back to Left, the same result as
		// 4.
		if(v == 1) return UIWidget.Pivot.TopLeft;
		else if(v == 2) return UIWidget.Pivot.Top;
		else if(v == 3) return UIWidget.Pivot.TopRight;
		else if(v == 4) return UIWidget.Pivot.Left;
		else if(v == 5) return UIWidget.Pivot.Center;
		else if(v == 6) return UIWidget.Pivot.Right;
		else if(v == 7) return UIWidget.Pivot.BottomLeft;
		else if(v == 8) return UIWidget.Pivot.Bottom;
		else if(v == 9) return UIWidget.Pivot.BottomRight;
		return UIWidget.Pivot.Left;
	}
	
	
	
	protected virtual List<UIItemStruct> getSkinList()
	{
		return null;	
	}
}
