/// <summary>
/// Holds a message string with display settings such as font size, gradient colours, effect,
/// spacing and pivot.
/// </summary>
struct MsgStruct{
	
	public string msg;
	public string bgStyle;
	
	public int showpos;
	public int fontSize;
	public int addTime;
	public int applyGradient;
	public string topColor;
	public string bottomColor;

	public int effectStyle;
	public string effectColor;

	public int space;
	public UIWidget.Pivot pivot;
	
}
