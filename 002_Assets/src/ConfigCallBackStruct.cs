/// <summary>
/// Pairs a file name with a ConfigLoadedCallBack delegate.
/// </summary>
public struct ConfigCallBackStruct{
	public string fileName;
	public ConfigLoadedCallBack callBack;
}
