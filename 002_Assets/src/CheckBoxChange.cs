/// <summary>
/// Callback invoked with one boolean value and returning nothing.
/// </summary>
public delegate void CheckBoxChange(bool val);
