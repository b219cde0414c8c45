/// <summary>
/// Load state of a thing's body or of a scene: 0 nothing loaded, 1 loading, 2 loaded.
/// </summary>
public class LoadState
{
	public const int NONE = 0;
	public const int LOADING = 1;
	public const int LOAD_COMPLETE = 2;
}
