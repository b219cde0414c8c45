/// <summary>
/// Holds the file name, window name and param that a LuaLoadedCallBack takes, together with that
/// callback.
/// </summary>
public struct LuaCallBackStruct{
	public string fileName;
	public string winName;
	public System.Object param;
	public LuaLoadedCallBack callBack;
}
