/// <summary>
/// Equipment parts, the keys of UsData's equipment and fashion lists.
/// </summary>
public class RoleDefine
{
    public const int PART_WEAPON = 1;
    public const int PART_CLOTH = 2;
}
