/// <summary>
/// Proto80400112.drop_type beyond the plain drops 0 and 1.
/// </summary>
public enum DropType
{
    BOX = 2,
    DUOBAO = 3,
    TIE_QIAN = 4
}
