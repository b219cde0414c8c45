/// <summary>
/// Callback taking a single url string and returning nothing.
/// </summary>
public delegate void TextFieldUrlClickFun (string url);
