/*
 * Bundles a window type, an action code (auto, open or close) and optional data; getWinParam
 * builds instances.
 */
using UnityEngine;

public class WinParam
{
	public const int ACTION_AUTO = 0 ;
	public const int ACTION_OPEN = 1 ;
	public const int ACTION_CLOSE = 2 ;
	
	public	string type;
	public	int action ;
	public object data;
	
	public WinParam(string type , int action = ACTION_AUTO , object data = null){
		this.type = type ;
		this.action = action ;
		this.data = data;
	}
	
	/// <summary>
	/// Builds a parameter with ACTION_AUTO and no data.
	/// </summary>
	public static WinParam getWinParam(string type){
		return getWinParam (type , ACTION_AUTO , null);
	}
	
	public static WinParam getWinParam(string type , int action = ACTION_AUTO){
		return getWinParam (type , action , null);
	}

	/// <summary>
	/// Every overload ends here. The constructor's action is then overwritten by the initializer,
	/// so the result carries the given action and data.
	/// </summary>
	public static WinParam getWinParam(string type , int action = ACTION_AUTO , object data = null){
		return new WinParam (type, ACTION_AUTO){
			type = type,
			action = action,
			data = data
		};
	}
}
