/*
 * Builds a pooled text-entry control. It puts an NGUI UIInput and a BoxCollider on the content
 * GameObject and points the input at the UILabel of an inner TextField, so typed text renders
 * through that label. Most setters store the value in a private field, then forward it to the
 * TextField or UIInput when they exist, and buildShowItem pushes the stored values onto the
 * freshly made parts. Pool hooks restore defaults: doWhenReturnPool resets font, limits, spacing,
 * effects and overflow, and doWhenGetOutPool resets text colours to white. Length checks come from
 * either a caller-supplied onValidate delegate or setByteLenLimit, and both share the single
 * UIInput.onValidate slot.
 */
using UnityEngine;
using LuaInterface;
public class TextInput : SimpleComponent{
	private  UIInput input;
	private TextField textField;
	private int _fontSize;
	private string _text="";
	private int _effectStyle = 0;
	private string  _effectColorStr="";
	private float _effectDistanceX = 0.0f;
	private float _effectDistanceY = 0.0f;
	private int _spacingX = 0;
	private int _spacingY = 0;
	private UILabel.Overflow _overflowMethod = UILabel.Overflow.ClampContent;
	private int _characterLimit;
	private int _maxBytes;
	private UIInput.OnValidate _onValidate;
	/// <summary>
	/// Limit handed to ChatUtil.CheckInput by onCheckByteLenth; 0 means setByteLenLimit has removed
	/// the validator.
	/// </summary>
	private int _limitLen = 0;
	public TextInput (GameObject go):base (go){
		buildShowItem ();
	}
	[NoToLuaAttribute]
	public override void doWhenReturnPool ()
	{
		base.doWhenReturnPool ();
		// Restores the values a fresh control starts with, so the next user of the pooled object
		// does not inherit this one's settings. Clearing onValidate also drops any byte-length
		// check installed by setByteLenLimit.
		this.content.name = "TextInput";
		this.onValidate = null;
		this.fontSize = 20;
		this.characterLimit = 0;
		this.maxBytes = 0;
		this.spacingX = 0;
		this.spacingY = 0;
		this._overflowMethod = UILabel.Overflow.ClampContent;
		this.effectStyle=0;
		this.effectColorStr="";
		this.setEffectDistance (0.0f,0.0f);
		this.input.enabled = true;
		this.textField.maxLineCount = 0;
		if(this.textField!=null)this.textField.overflowMethod=_overflowMethod;
	}
	[NoToLuaAttribute]
	public override void setParent (Transform p)
	{
		base.setParent (p);
		// The label lives on this control's content, so it is told to refresh after the base class
		// reparents.
		this.textField.updateParent ();
	}
	[NoToLuaAttribute]
	public override System.Type getPoolType ()
	{
		// Key under which PoolManager stores this object; UICreate asks the pool with the same
		// type.
		return typeof(TextInput);
	}
	protected override void buildShowItem ()
	{
		base.buildShowItem ();
		this.content.name = "TextInput";
		this.textField=new TextField(this.content);
		// The inner TextField is flagged as not pooled on its own; it is managed through this
		// TextInput.
		this.textField.setIsPool (false);
		this.textField.fontSize=this._fontSize;
		this.textField.text=this._text;
		this.input=content.AddComponent<UIInput>();
		// UIInput edits and displays through this label, so colour and overflow changes on the
		// label show up in the input.
		this.input.label=this.textField.uiwidget as UILabel;
		this.input.enabled = true;
		this.input.label.overflowMethod = UILabel.Overflow.ClampContent;
		// Reapplies the stored overflow through the TextField, overriding the ClampContent just
		// set whenever a different value was stored.
		this.textField.overflowMethod=_overflowMethod;
		this.box = content.AddComponent<BoxCollider> ();
		// The centre x is half the width, so the hit area runs from x=0 to x=_w. For example, a
		// width of 200 gives centre 100 and covers 0..200; depth is 0.
		this.box.center = new Vector3 (_w/2, 0f, 0f);
		this.box.size = new Vector3 (_w,_h, 0f);
		this.box.enabled = true;
		this.textField.SetDimensions(this._w,this._h);
		// Reapplies the cached effect values through the setters so they reach the new TextField.
		this.effectStyle=_effectStyle;
		this.effectColorStr=_effectColorStr;
		this.setEffectDistance (this._effectDistanceX,this._effectDistanceY);
	}
	public UILabel.Overflow overflowMethod{
		set{
			this._overflowMethod=value;
			if(this.input!=null && this.input.label!=null){
				this.input.label.overflowMethod=value;
			}
		}
	}
	public string validation{
		set{
			if(this.input!=null){
				// Only the exact string "int" switches on integer validation; any other value,
				// including null, turns validation off.
				if(value=="int")
				{
					this.input.validation=UIInput.Validation.Integer;
				}
				else
				{
					this.input.validation=UIInput.Validation.None;
				}
			}
		}
	}
	public bool inputMouseEnable{
		get{
			if(this.input!=null){
				// The getter reports only the UIInput state, while the setter also toggles mouse
				// handling on the label.
				return this.input.enabled;
			}else{
				return false;
			}
		}
		set{
			if(this.input!=null)this.input.enabled=value;
			if(this.textField!=null)this.textField.mouseEnable=value;
		}
	}
	public string defaultText{
		get{
			if(this.input!=null){
				return this.input.defaultText;
			}else
				return "";
		}
		set{
			if(this.input!=null){
				this.input.defaultText=value;
			}
		}
	}
	public override void setDepth (int value)
	{
		base.setDepth (value);
		// The label gets the same depth so it draws at this control's level.
		this.textField.setDepth (value);
	}
	public override void SetDimensions(int w, int h)
	{
		base.SetDimensions(w,h);
		// The box and label are resized from the _w/_h stored by the base call, keeping the hit
		// area left-anchored as in buildShowItem.
		this.box.size = new Vector3 (this._w,this._h, 0f);
		this.box.center = new Vector3 (this._w/2, 0f, 0f);
		this.textField. SetDimensions(this._w,this._h);
	}
	public void SetBoxCenter(int x,int y)
	{
		if (this.box != null)
			this.box.center = new Vector3 (x, y, 0f);
	}
	public void StartInput()
	{
		if (this.input != null) {
			this.input.Start();
		}
	}
	public int fontSize{
		set{
			this._fontSize=value;
			if(this.textField!=null){
				this.textField.fontSize=value;
			}
		}
	}
	public string text{
		get{
			// Reads the live UIInput value, which is what the user typed, not the cached _text.
			return this.input.value;
		}
		set{
			// Writes both the label and the UIInput so the displayed text and the edit value
			// agree.
			this._text=value;
			if(this.textField!=null){
				this.textField.text=this._text;
			}
			if(this.input!=null){
				this.input.value=this._text;
			}
		}
	}
	public int characterLimit{
		set{
			this._characterLimit=value;
			if(this.input!=null){
				this.input.characterLimit=value;
			}
		}
	}
	public int maxBytes{
		set{
			this._maxBytes=value;
			if(this.input!=null){
			}
		}
	}
	public UIInput.OnValidate onValidate{
		set{
			_onValidate=value;
			if(this.input!=null){
				// Replaces whatever validator sits in UIInput.onValidate, including the
				// byte-length check from setByteLenLimit.
				this.input.onValidate=value;
			}
		}
	}
	public override Color color{
		get{
			return base.color;
		}
		set{
			base.color=value;
			if(this.textField!=null){
				this.textField.color=value;
			}
		}
	}
	public override string colorStr{
		set{
			// The label gets the colour string before the equality check, so it updates even when
			// the cached value matches.
			this.textField.colorStr=value;
			if(this._colorStr == value){
					return;
			}
			this._colorStr=value;
			if(this.input!=null){
				if(this._colorStr==null ||this._colorStr.Length==0)
				{
					// Null or empty resets both input colours to white.
					this.input.activeTextColor=Color.white;
					this.input.defaultColor=Color.white;
				}else{
					// The string is a decimal number holding packed ARGB. For example,
					// "4294901760" is 0xFFFF0000, which gives a=1, r=1, g=0, b=0 (opaque red). A
					// non-numeric string makes uint.Parse throw.
					uint cr=uint.Parse(this._colorStr);
					float a=((cr & 0xff000000)>>24)/255.0f;
					float r=((cr & 0x00ff0000)>>16)/255.0f;
					float g=((cr & 0x0000ff00)>>8)/255.0f;
					float b=((cr & 0x000000ff))/255.0f;
					Color cr25=new Color(r,g,b,a);
					this.input.activeTextColor=cr25;
					this.input.defaultColor=cr25;
				}
			}
		}
	}
	public int effectStyle{
		set{
			_effectStyle=value;
			if(this.textField!=null){
				this.textField.effectStyle=value;
			}
		}
	}
	public virtual string effectColorStr{
		set{
			_effectColorStr=value;
			if(this.textField!=null){
				this.textField.effectColorStr=value;
			}
		}
	}
	public void setEffectDistance(float vx,float vy){
		this._effectDistanceX=vx;
		this._effectDistanceY=vy;
		if(this.textField!=null){
			this.textField.setEffectDistance(vx,vy);
		}
	}
	public override void doWhenGetOutPool ()
	{
		base.doWhenGetOutPool ();
		this.textField.colorStr="0";
		this.box.enabled = true;
		this.input.enabled = true;
		// Caching "0" alongside white input colours means a later colorStr of "0" hits the early
		// return and the input stays white.
		this._colorStr = "0";
		this.input.activeTextColor = Color.white;
		this.input.defaultColor = Color.white;
	}
	public int spacingX{
		set{
			this._spacingX=value;
			if(this.textField!=null){
				this.textField.spacingX=this._spacingX;
			}
		}
	}
	public int spacingY{
		set{
			this._spacingY=value;
			if(this.textField!=null){
				this.textField.spacingY=this._spacingY;
			}
		}
	}
	public int textHeight{
		get{
			// Returns zero when no TextField exists.
			if(this.textField!=null)
				return this.textField.height;
			return 0;
		}
	}
	public int texWidth{
		get{
			if(this.textField!=null)
				return this.textField.width;
			return 0;
		}
	}
	public override UIWidget.Pivot pivot {
		set{
			this._pivot=value;
			if(this.textField!=null){
				// A new pivot moves the widget's anchor, so the location is reapplied and
				// resetzBoxPos is called for the new pivot.
				this.textField.pivot=value; 
				setLocation(this._posX,this._posY,this._posZ);
				resetzBoxPos();
			}
		}
	}

	/// <summary>
	/// 设置限制输入长度
	/// </summary>
	/// <param name="num">长度</param>
	public void setByteLenLimit(int num){
		// 0 removes the validator; any other value installs onCheckByteLenth, replacing a delegate
		// set through onValidate.
		this._limitLen = num;
		
		if (this._limitLen == 0) {
			this.input.onValidate = null;
		}
		else{
			this.input.onValidate = this.onCheckByteLenth;
		}
	}

	protected char onCheckByteLenth(string text,int pos,char ch){
		// UIInput calls this for each typed character and inserts the returned char.
		// ChatUtil.CheckInput decides it from _limitLen, the current text and the char; pos is not
		// used.
		return ChatUtil.CheckInput(this._limitLen, text, ch);
	} 

	/// <summary>
	/// 获取输入长度
	/// </summary>
	/// <returns>长度</returns>
	/// <param name="isByte">是否为byte长度</param>
	public int getInputLenth(bool isByte = true){
		// With isByte false it counts the UTF-16 chars of the current value; with true it defers
		// to ChatUtil.getCheckLenth.
		if (!isByte) {
			return input.value.Length;
		}
		return ChatUtil.getCheckLenth(input.value);
	}

	//设置显示行数
	public int maxLineCount{
		set{
			// Applied straight to the label, which must already exist.
			this.textField.maxLineCount=value;
		}
	}
}
