/// <summary>
/// Static helpers that play fixed sound ids through AudioManager.play(string) and, before a map
/// load, silence type 6 and dispose type-2 scene sounds. isAllMute mirrors AudioManager's mute
/// state.
/// </summary>
public class AudioUtil {
    private static string curOther = null;
    public static bool isAllMute = false;

    public static void resetBeforeLoadMap()
    {
        // If a voice is playing this volume change is skipped, but the stop below still runs.
        AudioManager.allMusicDownTo(0, 6, true, false);
        AudioManager.stop(2, null, true);
    }

    public static void playBeginClickBtnSound()
    {
    }

    public static void playBeginBgMusic()
    {
        AudioManager.play("LOGIN_WIN_BG");
    }

    public static void playClickBtnSound()
    {
        AudioManager.play("ui_btn_1");
    }
    public static void biaoqianClickBtnSound()
    {
        AudioManager.play("ui_label_1");
    }

    public static void playFinishTask(bool isFinish=true)
    {
        if (isFinish)
        {
            AudioManager.play("f_task");
        }
        else
        {
            AudioManager.play("a_task");
        }
    }
}
