/// <summary>
/// Tool item type that adds nothing to ToolVO.
/// </summary>
public class PropsVO : ToolVO
{
	
	public PropsVO(int id, int counts = 0, int bind = 0)
		: base(id, counts, bind)
	{
		
	}
}
