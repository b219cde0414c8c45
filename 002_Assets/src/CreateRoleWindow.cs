/*
 * Drives the create-role screen: it loads a 3D scene and a role model, builds the name input,
 * career picker and buttons, and sends a create-role request. Setup is chained through callbacks.
 * buildShowItem picks a default career and calls loadScene, the scene controller calls
 * loadRoleModel, and the model's completion runs onLoadRoleComplete. That callback creates the UI
 * and only then applies the career. The career setter keeps the three CareerSelectItem highlights,
 * gender, random name, model and description panel in step. Dragging on a nearly invisible overlay
 * rotates the model through a frame timer that runs between mouse down and mouse up.
 */
using System;
using UnityEngine;

public class CreateRoleWindow : FullSizeWindow
{
	private const int MAX_NAME_LEN = 12;

	private TextInput txtInput;

	private AtlasImage btnStart;

	private AtlasImage btnRandom;

	private AtlasImage btnBack;

	private AtlasImage careerNameImg;

	private AtlasImage careerDescImg;

	private AtlasImage careerDescBg;

	private AtlasImage rotBg;

	private TextField careerDescTxt;

	private CareerSelectItem careerItem1;

	private CareerSelectItem careerItem2;

	private CareerSelectItem careerItem3;

	private int _gender;

	private int _career;

	/// <summary>
	/// Mouse x and model angle captured when the drag starts. Each tick rotates relative to these
	/// values, not to the previous tick.
	/// </summary>
	private float startPos;

	private float startRot;

	/// <summary>
	/// realtimeSinceStartup of the last create-role request sent. Presses within 3 seconds of it
	/// are ignored.
	/// </summary>
	private float lastTime = 0f;

	/// <summary>
	/// True between onMouseDown and onMouseUp. It stops the frame timer from being added twice, or
	/// removed when no drag is running.
	/// </summary>
	private bool isRotStart = false;

	public CreateRoleWindow()
	{
		this._showClose = false;
		this._showBlackMask = false;
		this._isModel = false;
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();
		MsgUtil.addEventListener("BACK_RANDOM_NAME", new MsgUtil.funcDelegate(this.onRandomNameBack));
		MsgUtil.addEventListener("SELECTE_CREATEROLE_CAREER", new MsgUtil.funcDelegate(this.onSelectCareer));
		// Only 1, 2 and 3 are taken from the server default. Any other value, 0 included, falls
		// back to career 1.
		switch (GlobalVar.serverDefaultCareer)
		{
		case 1:
			this._career = 1;
			break;
		case 2:
			this._career = 2;
			break;
		case 3:
			this._career = 3;
			break;
		default:
			this._career = 1;
			break;
		}
		// The UI is not built here. initUI runs only after the scene and model finish loading, so
		// fields such as careerItem1 stay null until then.
		this.loadScene();
	}

	private void initUI()
	{
		AtlasImage atlasImage = UICreate.createUIAtlasImage(this.content, "login", "createRoleLeftBg", 0, 0, 0, 0);
		atlasImage.setDepth(3);
		atlasImage.SetDimensions(214, MainWinDefine.V_height);
		// Half the screen width to the left plus 107, half of the 214-wide strip, puts the strip's
		// left edge on the screen's left edge.
		atlasImage.setLocation((float)(-(float)MainWinDefine.V_width / 2 + 107), 0f);
		AtlasImage atlasImage2 = UICreate.createUIAtlasImage(this.content, "login", "createRoleNameBg", 0, 0, 310, 50);
		atlasImage2.setDepth(4);
		atlasImage2.setLocation(0f, (float)(-(float)MainWinDefine.V_height / 2 + 60));
		this.txtInput = UICreate.createInput(this.content, "label", 0, 0, 100, 30, 20);
		this.txtInput.pivot = UIWidget.Pivot.Left;
		// Both the character and byte limits are 12. onStart checks the length again with
		// LanUtil.getStrLen before sending.
		this.txtInput.characterLimit = 12;
		this.txtInput.maxBytes = 12;
		// Every typed character passes through OnRoleNameValidate, which drops anything outside
		// the allowed sets.
		this.txtInput.onValidate = new UIInput.OnValidate(this.OnRoleNameValidate);
		this.txtInput.SetDimensions(250, 30);
		this.txtInput.fontSize = 24;
		this.txtInput.effectColorStr = "4282007667";
		this.txtInput.effectStyle = 1;
		this.txtInput.setDepth(5);
		this.txtInput.text = LanUtil.getValue(123618);
		this.txtInput.setLocation(-125f, (float)(-(float)MainWinDefine.V_height / 2 + 60));
		this.btnBack = UICreate.createUIAtlasImage(this.content, "login", "backBtn", 0, 0, 0, 0);
		this.btnBack.addClickFuntion(new UIEventListener.VoidDelegate(this.onBack));
		this.btnBack.setDepth(4);
		this.btnBack.setLocation((float)(-(float)MainWinDefine.V_width / 2 + 95), (float)(MainWinDefine.V_height / 2 - 37));
		this.btnStart = UICreate.createUIAtlasImage(this.content, "login", "createStartBtn", 0, 0, 0, 0);
		this.btnStart.addClickFuntion(new UIEventListener.VoidDelegate(this.onStart));
		this.btnStart.setDepth(4);
		this.btnStart.setLocation((float)(MainWinDefine.V_width / 2 - 150), (float)(-(float)MainWinDefine.V_height / 2 + 110));
		this.btnRandom = UICreate.createUIAtlasImage(this.content, "login", "randomBtn", 0, 0, 0, 0);
		this.btnRandom.addClickFuntion(new UIEventListener.VoidDelegate(this.onRandom));
		this.btnRandom.setDepth(5);
		this.btnRandom.setLocation(145f, (float)(-(float)MainWinDefine.V_height / 2 + 83));
		this.careerNameImg = UICreate.createUIAtlasImage(this.content, "login", "createRoleName_1", 0, 0, 0, 0);
		this.careerNameImg.setDepth(4);
		this.careerNameImg.setLocation((float)(MainWinDefine.V_width / 2 - 140), (float)(MainWinDefine.V_height / 2 - 130));
		this.careerDescImg = UICreate.createUIAtlasImage(this.content, "login", "createRoleDesc_1", 0, 0, 0, 0);
		this.careerDescImg.setDepth(4);
		this.careerDescImg.setLocation((float)(MainWinDefine.V_width / 2 - 140), (float)(MainWinDefine.V_height / 2 - 350));
		this.careerDescBg = UICreate.createUIAtlasImage(this.content, "login", "createRoleDescBg", 0, 0, 0, 0);
		this.careerDescBg.setDepth(4);
		this.careerDescBg.SetDimensions(34, 152);
		this.careerDescBg.setLocation((float)(MainWinDefine.V_width / 2 - 215), (float)(MainWinDefine.V_height / 2 - 235));
		this.careerDescTxt = UICreate.createLabel(this.content, "", 0, 0, 30, 30, 24);
		this.careerDescTxt.overflowMethod = UILabel.Overflow.ResizeHeight;
		this.careerDescTxt.setDepth(5);
		this.careerDescTxt.setLocation((float)(MainWinDefine.V_width / 2 - 227), (float)(MainWinDefine.V_height / 2 - 245));
		this.careerItem1 = new CareerSelectItem(this.content);
		this.careerItem1.setCareer(1);
		this.careerItem1.setLocation((float)(-(float)MainWinDefine.V_width / 2 + 59), (float)(-(float)MainWinDefine.V_height / 2 + 299));
		this.careerItem1.setDepth(4);
		this.careerItem2 = new CareerSelectItem(this.content);
		this.careerItem2.setCareer(2);
		this.careerItem2.setLocation((float)(-(float)MainWinDefine.V_width / 2 + 93), (float)(-(float)MainWinDefine.V_height / 2 + 182));
		this.careerItem2.setDepth(4);
		this.careerItem3 = new CareerSelectItem(this.content);
		this.careerItem3.setCareer(3);
		this.careerItem3.setLocation((float)(-(float)MainWinDefine.V_width / 2 + 157), (float)(-(float)MainWinDefine.V_height / 2 + 80));
		this.careerItem3.setDepth(4);
		// At alpha 0.01 it is practically invisible over the model area, but it still catches the
		// press and release that start and stop the drag rotation.
		this.rotBg = UICreate.createUIAtlasImage(this.content, "iconantlas1", "xxpzdi", 0, 0, 300, 510);
		this.rotBg.mainContent.name = "rotBg";
		this.rotBg.setDepth(5);
		this.rotBg.alpha = 0.01f;
		this.rotBg.addClickFuntion(new UIEventListener.VoidDelegate(this.onMouseDown));
		this.rotBg.addMouseUpFuntion(new UIEventListener.VoidDelegate(this.onMouseUp));
	}

	private void onMouseDown(GameObject go)
	{
		if (!this.isRotStart)
		{
			this.isRotStart = true;
			this.startPos = Input.mousePosition.x;
			this.startRot = CreateRoleModel.getInstance().modellocalEulerAngles;
			// Registers onCreateRoleRoting under the key "CreateRoleRot". It keeps running until
			// onMouseUp removes the same delegate.
			FrameTimerManager.getInstance().add("CreateRoleRot", 0.001f, new TimeFrameItem.OnTick0(this.onCreateRoleRoting), -1, null, 10);
		}
	}

	private void onMouseUp(GameObject go)
	{
		if (this.isRotStart)
		{
			this.isRotStart = false;
			FrameTimerManager.getInstance().removeCallback(new TimeFrameItem.OnTick0(this.onCreateRoleRoting));
		}
	}

	/// <summary>
	/// The angle follows horizontal mouse travel, one unit per pixel. Example: a drag starts at x
	/// 500 with angle 20 and the mouse is now at 470, so the offset is 500 - 470 = 30 and
	/// rotationModel gets 50. Moving right gives a smaller angle.
	/// </summary>
	private void onCreateRoleRoting(float val)
	{
		float num = this.startPos - Input.mousePosition.x;
		float num2 = this.startRot + num;
		CreateRoleModel.getInstance().rotationModel(num2);
	}

	private void loadScene()
	{
		CreateRoleSceneController.getInstance().LoadScene(new CreateRoleSceneController.CallBack(this.loadRoleModel), false);
	}

	private void loadRoleModel()
	{
		CreateRoleModel.getInstance().loadModel(this._career, new CreateRoleModel.CallBack(this.onLoadRoleComplete));
	}

	/// <summary>
	/// Last step of the load chain. It shifts "UI Root" 10 units on x and resets the main camera
	/// and "camRoot" to the origin. It also sets clip planes 0.3 to 180 and a field of view of 40,
	/// then builds the UI.
	/// </summary>
	private void onLoadRoleComplete()
	{
		GameObject conainer = ContainerUtil.getConainer("UI Root");
		if (conainer != null)
		{
			conainer.gameObject.transform.localPosition = new Vector3(10f, 0f, 0f);
		}
		Camera main = Camera.main;
		main.gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
		main.gameObject.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		main.nearClipPlane = 0.3f;
		main.farClipPlane = 180f;
		main.fieldOfView = 40f;
		GameObject conainer2 = ContainerUtil.getConainer("camRoot");
		conainer2.transform.localPosition = Vector3.zero;
		conainer2.transform.localEulerAngles = Vector3.zero;
		this.initUI();
		// Assigning through the setter rather than the field applies highlights, name, model and
		// description for the default career. It must follow initUI, because the setter uses
		// widgets that initUI creates.
		this.career = this._career;
	}

	public override void dispose()
	{
		// onMouseUp(null) stops the rotation timer if a drag is still running. The listener
		// removals mirror the ones added in buildShowItem.
		base.dispose();
		this.onMouseUp(null);
		MsgUtil.removeEventListener("BACK_RANDOM_NAME", new MsgUtil.funcDelegate(this.onRandomNameBack));
		MsgUtil.removeEventListener("SELECTE_CREATEROLE_CAREER", new MsgUtil.funcDelegate(this.onSelectCareer));
	}

	private void onSelectCareer(object obj)
	{
		// The payload is the career number sent by CareerSelectItem.onItemClick, parsed from its
		// string form.
		this.career = int.Parse(obj.ToString());
	}

	private int career
	{
		// The setter runs in this order: highlights, then gender, then a random-name request for
		// that gender, then model, career images and description.
		set
		{
			this._career = value;
			this.careerItem1.setSelected(this._career == 1);
			this.careerItem2.setSelected(this._career == 2);
			this.careerItem3.setSelected(this._career == 3);
			// Career 2 maps to gender 2 and every other career to gender 1. The gender goes out
			// with GET_RANDOM_NAME and in the create request.
			this._gender = ((this._career == 2) ? 2 : 1);
			this.onRandom(null);
			this.updateModel();
			CreateRoleModel.getInstance().setModel(this._career, false);
			this.careerNameImg.setAltas("login", "createRoleName_" + this._career);
			this.careerDescImg.setAltas("login", "createRoleDesc_" + this._career);
			// The description key is 123614 plus the career, so career 3 reads key 123617. A null
			// or empty result clears the label and hides its background.
			string value2 = LanUtil.getValue(123614 + this._career);
			if (value2 != null && value2 != "")
			{
				this.careerDescTxt.text = value2;
				this.careerDescBg.setEnable(true);
				// The label grows in height to fit its text. Text taller than 100 gets a
				// background 40 taller than the label; shorter text keeps the default 152. The y
				// position subtracts a quarter of the background height (height >> 2). For 152
				// that is 38, giving V_height/2 - 241. For a 180-high label the background is 220
				// and the offset 55.
				if (this.careerDescTxt.height > 100)
				{
					this.careerDescBg.SetDimensions(34, this.careerDescTxt.height + 40);
				}
				else
				{
					this.careerDescBg.SetDimensions(34, 152);
				}
				this.careerDescBg.setLocation((float)(MainWinDefine.V_width / 2 - 215), (float)(MainWinDefine.V_height / 2 - 203 - (this.careerDescBg.height >> 2)));
			}
			else
			{
				this.careerDescTxt.text = "";
				this.careerDescBg.setEnable(false);
			}
		}
	}

	private void updateModel()
	{
	}

	/// <summary>
	/// Accepts CJK ideographs from U+4E00 to U+9FA5, ASCII letters and digits. Returning '\0' makes
	/// the NGUI input reject the character, so spaces and punctuation cannot be typed.
	/// </summary>
	private char OnRoleNameValidate(string text, int charIndex, char addedChar)
	{
		if (addedChar >= '\u4E00' && addedChar <= '\u9FA5')
		{
			return addedChar;
		}
		if (addedChar >= 'A' && addedChar <= 'Z')
		{
			return addedChar;
		}
		if (addedChar >= 'a' && addedChar <= 'z')
		{
			return addedChar;
		}
		if (addedChar >= '0' && addedChar <= '9')
		{
			return addedChar;
		}
		return '\0';
	}

	/// <summary>
	/// Receives the name produced for a GET_RANDOM_NAME request and overwrites whatever is in the
	/// input.
	/// </summary>
	private void onRandomNameBack(object o)
	{
		this.txtInput.text = (string)o;
	}

	/// <summary>
	/// Checks run in order: empty after removing spaces, over 12 by LanUtil.getStrLen, then the
	/// word filter or a backslash. Each failure shows its own alert and sends nothing.
	/// </summary>
	private void onStart(GameObject go)
	{
		string text = this.txtInput.text.Replace(" ", "");
		if (text.Length == 0)
		{
			OperateAlert.show(LanUtil.getValue(123619));
		}
		else
		{
			int strLen = LanUtil.getStrLen(text);
			if (strLen > 12)
			{
				OperateAlert.show(LanUtil.getValue(123620));
			}
			else if (FilterText.GetInstance().IsInvalid(text, true, 0) || text.Contains("\\"))
			{
				OperateAlert.show(LanUtil.getValue(123621));
			}
			else
			{
				// A valid press within 3 seconds of the last request is ignored silently. lastTime
				// is updated only when a request is actually sent.
				if (Time.realtimeSinceStartup - this.lastTime < 3f)
				{
					return;
				}
				this.lastTime = Time.realtimeSinceStartup;
				AudioUtil.playBeginClickBtnSound();
				// The request carries name, gender and career plus account, session, agent,
				// platform and market from ServerConfig, and goes out on connection 1.
				Proto.Proto10600102 proto10600102 = new Proto.Proto10600102();
				proto10600102.name = text;
				proto10600102.sex = this._gender;
				proto10600102.career = this._career;
				proto10600102.account = ServerConfig.userID;
				proto10600102.session = ServerConfig.flag;
				proto10600102.agent = ServerConfig.channel;
				proto10600102.platform = ServerConfig.paltform;
				proto10600102.market = ServerConfig.market;
				ConnectionManager.getInstace().getConnection(1).sendMsg<Proto.Proto10600102>(proto10600102);
			}
		}
	}

	private void onRandom(GameObject go)
	{
		MsgUtil.callFunc("GET_RANDOM_NAME", this._gender);
	}

	/// <summary>
	/// Hides the model. With existing role data it returns to SelectRoleWindow. Otherwise it
	/// restores the login music, background and StartWindow, hides the create-role scene and calls
	/// LuaUtil.relogin. Either way the window then hides itself.
	/// </summary>
	private void onBack(GameObject go)
	{
		CreateRoleModel.getInstance().setVisible(false);
		if (GlobalVar.serverRoleData != null)
		{
			MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("SelectRoleWindow", 1, GlobalVar.serverRoleData));
		}
		else
		{
			AudioManager.play("denglubgm");
			MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("LoginBgWindow", 1));
			MsgUtil.callFunc("WIN_SHOW_HIDE", WinParam.getWinParam("StartWindow", 1));
			CreateRoleSceneController.getInstance().setVisible(false);
			LuaUtil.relogin();
		}
		this.hide();
	}
}
