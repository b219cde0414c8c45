/// <summary>
/// Holds a VIP level and type. getVipLv maps types below 100 to 0 and any other type to type % 100
/// + 1, so 203 gives 4.
/// </summary>
public class VipData
{
	public int viplv;
	private int _vipType = -1;

	public int vipType
	{
		set
		{
			this._vipType = value;
		}
		get
		{
			return _vipType;
		}
	}
	
	public static int getVipLv(int vipType)
	{
		if(vipType < 100)
		{
			return 0;
		}
		return (vipType % 100) + 1;
	}
}
