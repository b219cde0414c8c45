/// <summary>
/// Callback taking only the LoadRequest concerned and returning nothing.
/// </summary>
public delegate void ErrorDelegate(LoadRequest request);
