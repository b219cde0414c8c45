/// <summary>
/// Callback taking a LoadRequest plus an untyped extra parameter object.
/// </summary>
public delegate void DownCompleteDelegate(LoadRequest param,object paramObj);
