/*
 * Full-screen background for the login flow. It starts from a fixed login image and swaps it when
 * LOGIN_BG_CHANGE arrives with a new path. While it exists, LoadingScreenWindow.showBg stays
 * false; dispose sets it back to true and removes both listeners.
 */
using UnityEngine;

public class LoginBgWindow : FullSizeWindow
{
	public LoginBgWindow()
	{
		this._showClose = false;
		this._isModel = false;
		this._bgPath = "/images/loading/login_bg.jpg";
		LoadingScreenWindow.showBg = false;
	}

	protected override void buildShowItem()
	{
		base.buildShowItem();
		MsgUtil.addEventListener("LOGIN_BG_CHANGE", new MsgUtil.funcDelegate(this.onBgChange));
		MsgUtil.addEventListener("FIEL_VERSION_LOADED", new MsgUtil.funcDelegate(this.onFielVersionLoaded));
	}

	private void onBgChange(object o)
	{
		string path = (string)o;
		this._bgPath = path;
		this.imgBg.setUrl(this._bgPath, 99);
	}

	/// <summary>
	/// Clears the image and returns the cached resource for the old url to LoadManager under
	/// "loaf". It then sets the same url again, so the image is requested anew after its cached
	/// copy is released.
	/// </summary>
	private void onFielVersionLoaded(object o)
	{
		string text = this.imgBg.url;
		this.imgBg.setUrl(null);
		if (text != null)
		{
			LoadParam resource = LoadManager.getInstance().getResource(text, "loaf");
			LoadManager.getInstance().returnResource(resource, "loaf", true);
		}
		this.imgBg.setUrl(text);
	}

	public override void dispose()
	{
		base.dispose();
		LoadingScreenWindow.showBg = true;
		MsgUtil.removeEventListener("LOGIN_BG_CHANGE", new MsgUtil.funcDelegate(this.onBgChange));
		MsgUtil.removeEventListener("FIEL_VERSION_LOADED", new MsgUtil.funcDelegate(this.onFielVersionLoaded));
	}
}
