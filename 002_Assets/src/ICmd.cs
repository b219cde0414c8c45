/// <summary>
/// Contract for objects whose integer type id can be read and set.
/// </summary>
public interface ICmd {
	int getTypeId();
	void setTypeId (int id);
}
