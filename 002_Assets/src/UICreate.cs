/*
 * Static helpers that create and configure UI objects. Most factory methods ask PoolManager for a
 * recycled instance keyed by the wanted type. When the pool returns null they build a new one
 * under the parent; otherwise they reparent the recycled one. They then reset scale to 1, size,
 * position and rotation before applying type-specific settings such as text, atlas, URL or label.
 * The class also computes the combined bounds of active widgets under a transform, forwards style
 * registration to the Style singleton, and turns small numbers into Chinese numeral text.
 */
using UnityEngine;

public class UICreate {
	public UICreate()
	{
	}
	public static GameObject createGameObject(GameObject p,float x,float y)
	{
		// The shorter overloads fill each omitted coordinate with 0.
		return createGameObject(p,x,y,0.0f);
	}

	public static GameObject createGameObject(GameObject p,float x)
	{
		return createGameObject(p,x,0.0f,0.0f);
	}

	public static GameObject createGameObject(GameObject p)
	{
		return createGameObject(p,0.0f,0.0f,0.0f);
	}
	public static GameObject createGameObject(GameObject p,float x,float y,float z)
	{
		GameObject bgGameObject = new GameObject ();
		bgGameObject.name="gameObject";
		if(p!=null)
		{
			// Takes the parent's layer and transform; with a null parent the object stays at the
			// scene root.
			bgGameObject.layer=p.layer;
			bgGameObject.transform.parent=p.transform;
		}
		// The local rotation, scale and position are set after parenting, so they end up exactly
		// relative to the new parent.
		bgGameObject.transform.localRotation=Quaternion.identity;
		bgGameObject.transform.localScale=Vector3.one;
		bgGameObject.transform.localPosition=new Vector3 (x ,y , z);
		return bgGameObject;
	}
	/**
	 * t=type裁剪类型
	 */
	public static MaskObj createMask(GameObject p , int x = 0,int y = 0,int w = 100,int h = 30 , int t = 0)
	{
		
		// Always builds a new MaskObj without the pool; t selects the clipping type and goes
		// straight to the constructor.
		MaskObj toggle = new MaskObj (p ,t);
		toggle.setLocation (x,y);
		toggle.SetDimensions (w,h);
		return toggle;
	}
	//创造文本
	public static TextField createLabel(GameObject p , string lab = "label",int x = 0,int y = 0,int w = 100,int h = 30 , int fontSize = 20){
		System.Type tp = typeof(TextField);
		
		
		// A null result means nothing is pooled, so a new TextField is built under p; otherwise
		// the recycled one is moved under p.
		TextField label = PoolManager.getPoolObject (tp) as TextField;
		
		if (label == null) {
			label = new TextField (p);
		} else {
			label.setParent (p.transform);
		}
		label.text = lab;
		// Scale, pivot, size, position and rotation are all set explicitly because a recycled
		// label may still carry values from its last use.
		label.setSacle (1f, 1f, 1f);
		label.pivot = UIWidget.Pivot.Left;
		label.SetDimensions(w,h);
		label.setLocation (x,y);
		label.mainContent.transform.localEulerAngles = Vector3.zero;
		label.fontSize = fontSize;
		
		return label;
	}
	
	//创造输入框
	public static TextInput createInput(GameObject p , string lab = "label",int x = 0,int y = 0,int w = 100,int h = 30 , int fontSize = 20){
		System.Type tp = typeof(TextInput);
		TextInput label = PoolManager.getPoolObject (tp) as TextInput;
			label = new TextInput (p);
		// The same string fills both the value and the placeholder text.
		label.text = lab;
		label.defaultText=lab;
		label.setSacle (1f, 1f, 1f);
		label.SetDimensions(w,h);
		label.setLocation (x,y);
		label.mainContent.transform.localEulerAngles = Vector3.zero;
		label.fontSize = fontSize;
		return label;
	}
	
	//图片管理器创造图片 
	public static AtlasImage createUIAtlasImage(GameObject p , string atlas = null , string spiteName = null ,int x = 0, int y = 0 , int w = 0, int h = 0){
		System.Type tp = typeof(AtlasImage);
		AtlasImage img = PoolManager.getPoolObject (tp) as AtlasImage;
		
		if (img == null) {
			img = new AtlasImage (p);
		} else {
			img.setParent (p.transform);
		}
		img.setSacle (1f, 1f, 1f);
		img.SetDimensions (w, h);
		img.setLocation (x, y);
		img.mainContent.transform.localEulerAngles = Vector3.zero;
		// Fill direction is forced to Horizontal on every call, whether the image is new or
		// recycled.
		img.fillDirection = UIBasicSprite.FillDirection.Horizontal;
		// Atlas and sprite name default to null when the caller omits them.
		img.setAltas (atlas,spiteName);
		return img;
	}
	
	public static FlyNumSprite createFlyNumSp(GameObject p , 
	                                          string atlas , string spiteName,
	                                          int x = 0, int y = 0 , int w = 0, int h = 0){
		System.Type tp = typeof(FlyNumSprite);
		FlyNumSprite img = PoolManager.getPoolObject (tp) as FlyNumSprite;
		if (img == null) {
			img = new FlyNumSprite (p);
		} else {
			img.setParent (p.transform);
		}
		img.setSacle (1f, 1f, 1f);
		img.SetDimensions (w, h);
		img.setLocation (x, y);
		img.mainContent.transform.localEulerAngles = Vector3.zero;
		img.setAltas (atlas,spiteName);
		return img;
	}
	
	//图片加载器创造图片
	public static Image createImage(GameObject p , string url ,int x = 0, int y = 0 , int w = 0, int h = 0)
	{
		System.Type tp = typeof(Image);
		Image img = PoolManager.getPoolObject (tp) as Image;
		
		if (img == null) {
			img = new Image (p);
		} else {
			img.setParent (p.transform);
		}
		img.setSacle (1f, 1f, 1f);
		img.SetDimensions (w, h);
		img.setLocation (x, y);
		img.mainContent.transform.localEulerAngles = Vector3.zero;
		
		// The image source is set last, after size and position.
		img.setUrl(url);
		return img;
	}

	/**
	 * 按钮
	 */
	public static Button createButton(GameObject p , string label,int x = 0, int y = 0 , int w = 120, int h = 40)
	{
		System.Type tp = typeof(Button);
		Button btn = PoolManager.getPoolObject (tp)as Button;
		if (btn == null) {
			btn = new Button (p);
		} else {
			btn.setParent (p.transform);
		}
		btn.setSacle (1f, 1f, 1f);
		btn.SetDimensions (w, h);
		btn.setLocation (x, y);
		btn.mainContent.transform.localEulerAngles = Vector3.zero;
		// The caption text is applied after sizing and placement.
		btn.label = label;
		return btn;
	}

	/**
	 * 复选框
	 */
	public static CheckBox createCheckBox(GameObject p , string label,int x = 0, int y = 0 , int w = 120, int h = 40)
	{
		System.Type tp = typeof(CheckBox);
		CheckBox btn = PoolManager.getPoolObject (tp) as CheckBox;
		
		if (btn == null) {
			btn = new CheckBox (p);
		} else {
			btn.setParent (p.transform);
		}
		
		btn.setSacle (1f, 1f, 1f);
		btn.SetDimensions (w, h);
		btn.setLocation (x, y);
		btn.mainContent.transform.localEulerAngles = Vector3.zero;
		btn.label = label;
		return btn;
	}

	/**
	 * 进度条
	 */
	public static ProgressBar createProgressBar(GameObject p , string bgAtals,string bgSpriteName
	                                            ,string barAtals,string barSpriteName, 
	                                            int x = 0, int y = 0 , int w = 120, int h = 30)
	{
		System.Type tp = typeof(ProgressBar);
		ProgressBar btn = PoolManager.getPoolObject (tp) as  ProgressBar;
		
		if (btn == null) {
			btn = new ProgressBar (p);
		} else {
			btn.setParent (p.transform);
		}
		
		btn.setSacle (1f, 1f, 1f);
		btn.SetDimensions (w, h);
		btn.setLocation (x, y);
		// The bar sprite is set before the background sprite.
		btn.setBarAtlas(barAtals,barSpriteName);
		btn.setBarBgAtlas(bgAtals,bgSpriteName);
		btn.mainContent.transform.localEulerAngles = Vector3.zero;
		return btn;
	}

	/**
	 * UI特效
	 */
	public static UIEffect createUIEffect(GameObject p , string url = null , string modelName = null , int x = 0, int y = 0)
	{
		System.Type tp = typeof(UIEffect);
		UIEffect btn = PoolManager.getPoolObject (tp) as  UIEffect;
		
		if (btn == null) {
			btn = new UIEffect (p);
		} else {
			btn.setParent (p.transform);
		}
		
		btn.setSacle (1f, 1f, 1f);
		btn.setLocation (x, y);
		// Url and model name default to null when omitted.
		btn.setUrl(url,modelName);
		btn.mainContent.transform.localEulerAngles = Vector3.zero;
		return btn;
	}

	//计算节点包围盒
	public static UIBounds caculateBounds(Transform trans)
	{
		// Starts with an inverted box, min at int.MaxValue and max at int.MinValue, so the first
		// widget's corners replace both. If no active widget is found, the inverted box is
		// returned unchanged; z stays 0.
		UIBounds _bound = default(UIBounds);
		_bound.min = new Vector3 (int.MaxValue,int.MaxValue, 0);
		_bound.max = new Vector3 (int.MinValue, int.MinValue, 0);

		// Includes a widget on trans itself as well as those on its descendants.
		UIWidget[] widgets = trans.GetComponentsInChildren<UIWidget> ();

		for (int i = 0; i < widgets.Length; ++i) {
			UIWidget w = widgets[i];
			if(!w.gameObject.activeInHierarchy){
				continue;
			}
			Bounds b = w.CalculateBounds();
			// Each widget's bounds corners go to world space and then into trans's local space, so
			// all widgets are compared in one frame; only x and y are merged.
			Vector3 v1 = w.transform.TransformPoint(b.min);
			v1 = trans.InverseTransformPoint(v1);

			Vector3 v2 = w.transform.TransformPoint(b.max);
			v2 = trans.InverseTransformPoint(v2);

			_bound.min.x = System.Math.Min(_bound.min.x,v1.x);
			_bound.min.y = System.Math.Min(_bound.min.y,v1.y);
			_bound.max.x = System.Math.Max(_bound.max.x,v2.x);
			_bound.max.y = System.Math.Max(_bound.max.y,v2.y);
		}

		return _bound;
	}

	public static void setStyleUIAtlas(int t , string s1)
	{
		Style.getInstance().setStyleUIAtlas(t, s1);
	}

	public static void addStyle(int t , string s1)
	{
		// Each addStyle overload packs its one to four strings into an array for Style.addStyle.
		Style.getInstance().addStyle(t, new string[]{s1});
	}

	public static void addStyle(int t , string s1 , string s2)
	{
		Style.getInstance().addStyle(t, new string[]{s1,s2});
	}

	public static void addStyle(int t , string s1 , string s2 , string s3)
	{
		Style.getInstance().addStyle(t, new string[]{s1,s2,s3});
	}

	public static void addStyle(int t , string s1 , string s2 , string s3 , string s4)
	{
		Style.getInstance().addStyle(t, new string[]{s1,s2,s3,s4});
	}
	public static string createLabelnumBig(string str)
	{
		// Indexes strList from the parsed number. Values up to 10 index directly, so "3" gives
		// strList[2] = 三. Values above 10 prefix 十 and index n-11, so "12" gives 十 + strList[1] =
		// 十二. Numbers below 1 or above 20 fall outside the array and throw.
		char[] strList = {'一','二','三','四','五','六','七','八','九','十'};
		if (System.Convert.ToInt32(str) > strList.Length) 
			str = string.Format("{0}{1}","十",strList[System.Convert.ToInt32(str)-11]);
		else 
			str = strList[System.Convert.ToInt32(str)-1].ToString();
		return str;
	}
}
