/// <summary>
/// Callback taking one float processValue and returning nothing.
/// </summary>
public delegate void ProcessDelegate(float processValue);
