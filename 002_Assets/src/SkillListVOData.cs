/// <summary>
/// Values of BaseSkill.skill_type (the TYPE_ANGRY, TYPE_COMMON_ATTACK and TYPE_JUMP group, as
/// SkillDataCenter sorts them) and of BaseSkill.aoeType (the shape of the hit area).
/// </summary>
public class SkillListVOData
{
    public const int TYPE_ANGRY = 2;
    public const int TYPE_COMMON_ATTACK = 5;
    public const int TYPE_JUMP = 6;

    public const int TYPE_SINGLE = 1;
    public const int TYPE_WIND = 2;
    public const int TYPE_CONE = 3;
    public const int TYPE_LINE = 4;
    public const int TYPE_AOE = 6;
}
