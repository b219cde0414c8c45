/// <summary>
/// Object kind codes numbered 1 to 16 without gaps; unlike the const groups elsewhere, these are
/// plain static fields and can be reassigned at runtime.
/// </summary>
public class AnKind 
{
	public static int USER = 1;
	public static int PLAYER = 2;
	public static int MONSTER = 3;
	public static int MOUNTS = 4;
	public static int EXIT = 5;
	public static int SCENE_EFFECT = 6;
	public static int NPC = 7;
	public static int PET = 8;
	public static int ACTIVITY_THING = 9;
	public static int DROP_ITEM = 10;
	public static int CAR = 11;
	public static int FA_QI = 12;	
	public static int JUMP_POINT = 13;
	public static int WALL = 14;
	public static int MOUSE_EFFECT = 15;
	public static int JINGLING = 16;//精灵
}
