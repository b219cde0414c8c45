/// <summary>
/// Three band mode values: Narrow is 0, Wide is 1 and Max is 2.
/// </summary>
public enum BandMode {
	Narrow = 0,
	Wide = 1,
	Max = 2
}
