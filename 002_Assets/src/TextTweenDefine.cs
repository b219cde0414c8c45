/// <summary>
/// Sprite names and widths in the "number" atlas for floating fight numbers, indexed by the
/// text source (TextTweenDelay attSource): 0 the own role hurt, 1 hit by the own role, 2 skill,
/// 3 hit by the own pet, 4 healing and special hits, 5 special crits. Digits are the type prefix
/// followed by the digit ("att_7"); crit digits use the crit name and "_" ("cri_7").
/// </summary>
public class TextTweenDefine
{
    public static string[] spriteAttType = new string[] { "self_", "att_", "att_", "pet_", "add_", "att_" };
    public static string[] spriteCriType = new string[] { "self_cri", "cri", "cri", "pet_cri", "add_cri", "cri" };
    public static string[] spriteAddType = new string[] { "self_add", "att_add", "att_add", "pet_add", "add_add", "att_add" };
    public static string[] spriteCutType = new string[] { "self_cut", "att_cut", "att_cut", "pet_cut", "add_cut", "att_cut" };
    public static string[] spriteDogeType = new string[] { "self_doge", "doge", "doge", "pet_doge", "doge", "doge" };
    public static string[] spriteJumpDogeType = new string[] { "self_jumpdoge", "jumpdoge", "jumpdoge", "pet_jumpdoge", "jumpdoge", "jumpdoge" };
    public static string[] spritePreType = new string[] { "", "", "skill", "pet", "", "" };

    public static int[] spriteAttWidth = new int[] { 24, 26, 26, 22, 24, 30 };
    public static int[] spriteCriWidth = new int[] { 60, 60, 60, 50, 60, 70 };
    public static int[] spriteDogeWidth = new int[] { 60, 60, 60, 50, 60, 60 };
    public static int[] spriteJumpDogeWidth = new int[] { 80, 80, 80, 70, 80, 80 };
    public static int[] spritePreWidth = new int[] { 0, 0, 50, 50, 0, 0 };
}
