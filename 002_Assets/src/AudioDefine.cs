/*
 * Audio codes: sound kinds 1 to 5, player channel indices 0 to 6 with a per-index count and
 * default volume, and two login sound configs that are built on first read and then cached.
 */
using UnityEngine;

public class AudioDefine
{
    public const int MUSIC = 1;
    public const int SOUND = 2;
    public const int CHAT = 3;
    public const int LOGIN = 4;
    public const int NPC_TALK = 5;
	
	
	public const int CHAT_PLAYER = 0;
	public const int BG_PLAYER = 1;
	public const int SCENE_PLAYER = 2;
	public const int EFFECT_PLAYER = 3;
	public const int UI_PLAYER = 4;
	public const int NPC_PLAYER = 5;
	public const int OTHER_PLAYER = 6;

    private static SoundStruct _longinWinConfig;
    private static SoundStruct _longinClickConfig;

    public const string LOGIN_WIN_BG = "LOGIN_WIN_BG";
    public const string LOGIN_CLICK = "LOGIN_CLICK";

    /// <summary>
    /// For player indices 0 to 6 this returns 1, except that EFFECT_PLAYER (3) gives 5 and
    /// UI_PLAYER (4) gives 3; any other value gives 0.
    /// </summary>
    public static int getSoundLength(int val) 
	{ 
		switch(val) {
			case 0: return 1;
			case 1: return 1;
			case 2: return 1;
			case 3: return 5;
			case 4: return 3;
			case 5: return 1;
			case 6: return 1;
		}
		return 0;
	}

    /// <summary>
    /// The array has seven entries, matching the seven player indices 0 to 6; an index of 7 or more
    /// throws IndexOutOfRangeException.
    /// </summary>
    public static float[] defaultVolumn = new float[] { 1, 0.7f, 0.7f, 0.4f, 0.7f, 10f,0.7f };
    public static SoundStruct longinWinConfig
	{
		get
		{
			// Here kind 4 equals LOGIN and player_id 1 equals BG_PLAYER, and loop is 1;
			// longinClickConfig uses loop 0 and player_id 4, which equals UI_PLAYER.
			if (_longinWinConfig == null)
            {
                _longinWinConfig = new SoundStruct();
                _longinWinConfig.id = LOGIN_WIN_BG;
                _longinWinConfig.kind = 4;
                _longinWinConfig.player_id = 1;
                _longinWinConfig.fileName = "10001";
                _longinWinConfig.play_rate = 100;
                _longinWinConfig.loop = 1;
			}
			return _longinWinConfig;
		}
	}
    public static SoundStruct longinClickConfig
    {
        get
        { 
            if (_longinClickConfig == null)
            {
                _longinClickConfig = new SoundStruct();
                _longinClickConfig.id = LOGIN_WIN_BG;
                _longinClickConfig.kind = 4;
                _longinClickConfig.player_id = 4;
                _longinClickConfig.fileName = "login_click";
                _longinClickConfig.play_rate = 100;
                _longinClickConfig.loop = 0;
            }
            return _longinClickConfig;

        }

    }
}
