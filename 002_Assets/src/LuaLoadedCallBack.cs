/// <summary>
/// Callback taking a name, a window name and an untyped parameter.
/// </summary>
public delegate void LuaLoadedCallBack (string name,string winName,System.Object param);
