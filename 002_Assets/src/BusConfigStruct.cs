/// <summary>
/// Value type holding one float field and one string field.
/// </summary>
public struct BusConfigStruct{
	public float p;
	public string r;
}
