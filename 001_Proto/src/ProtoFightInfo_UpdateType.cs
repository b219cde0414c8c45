namespace Proto
{
	/// <summary>
	/// What a ProtoFightInfo updates (its type). The codes are the fight values of FightConst:
	/// 1 hp, 2 mp, 4 fight state, 6 speed, 10 camp, 12 level; the gathering and interrupt
	/// notices follow its last code.
	/// </summary>
	public class ProtoFightInfo_UpdateType
	{
		public const int UPDATE_HP = 1;
		public const int UPDATE_MP = 2;
		public const int UPDATE_STATE = 4;
		public const int UPDATE_SPD = 6;
		public const int UPDATE_CAMP_ID = 10;
		public const int UPDATE_LEVEL = 12;
		public const int UPDATE_TYPE_SKILL_START = 14;
		public const int UPDATE_TYPE_SKILL_STOP = 15;
		public const int PLAYER_INTERRUPT = 16;
	}
}
