/// <summary>
/// Callback receiving a single name string and returning nothing.
/// </summary>
public delegate void ConfigLoadedCallBack(string name);
