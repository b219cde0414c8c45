/// <summary>
/// Contract exposing a settable master id and a read-only follow type.
/// </summary>
public interface IFollower {
	long master_id{get;set;}
	int followType{get;}
}
