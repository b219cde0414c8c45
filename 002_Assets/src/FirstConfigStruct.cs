/// <summary>
/// Describes a config file by name, with integer type and sort values.
/// </summary>
public struct FirstConfigStruct{
	public string fileName;
	public int type;
	public int sort;
}
