/// <summary>
/// UI sizes: the design size, and the virtual screen and background sizes that
/// WindowMananger.updateScreen works out from the real screen.
/// </summary>
public class MainWinDefine
{
	public const int DEFAULT_WIDTH = GlobalVar.MAP_WIN_WIDTH;
	public const int DEFAULT_HEIGHT = GlobalVar.MAP_WIN_HEIGHT;

	public static int V_width = DEFAULT_WIDTH;
	public static int V_height = DEFAULT_HEIGHT;
	public static int bgWidth = DEFAULT_WIDTH;
	public static int bgHeight = DEFAULT_HEIGHT;
}
