/// <summary>
/// A plain data holder for a type code, a resource name and a window name.
/// </summary>
public class PreLoadData{

	public int type ;

	public string resName;

	public string winName ;

	public PreLoadData(){

	}
}
