/*
 * Holds one chat message as flat public fields covering the sender, the optional target, the
 * channel, the text and the voice data. fromServer fills it from a ProtoChatInfo by copying each
 * field one-to-one. fromClientData builds an entry from a locally composed ChatSendVO instead.
 */
using Proto;

public class ChatContentData
{
    public int career;
    public int channel;
    public string content;
    public int label;
    public string league_name;
    public int level;
    public string name;
    public int permission;
    public long role_id;
    public int scene_id;
    public int server_id;
    public string server_prev;
    public int sex;
    public long target_id;
    public int target_label;
    public string target_league_name;
    public int target_level;
    public string target_name;
    public int target_sex;
    public int target_team;
    public int target_vip;
    public int team;
    public int time;
    public int type;
    public int vip;
    public long voice_id;
    public int voice_len;

    /// <summary>
    /// Assigns all 27 fields with no checks or conversion, so calling it again on the same instance
    /// fully replaces the previous message.
    /// </summary>
    public void fromServer(ProtoChatInfo msg)
    {
        career = msg.career;
        channel = msg.channel;
        content = msg.content;
        label = msg.label;
        league_name = msg.league_name;
        level = msg.level;
        name = msg.name;
        permission = msg.permission;
        role_id = msg.role_id;
        scene_id = msg.scene_id;
        server_id = msg.server_id;
        server_prev = msg.server_prev;
        sex = msg.sex;
        target_id = msg.target_id;
        target_label = msg.target_label;
        target_league_name = msg.target_league_name;
        target_level = msg.target_level;
        target_name = msg.target_name;
        target_sex = msg.target_sex;
        target_team = msg.target_team;
        target_vip = msg.target_vip;
        team = msg.team;
        time = msg.time;
        type = msg.type;
        vip = msg.vip;
        voice_id = msg.voice_id;
        voice_len = msg.voice_len;
    }

    /// <summary>
    /// Sets only six fields, and every other field keeps its earlier value (0 or null on a fresh
    /// instance). Career, sex, name and role_id get fixed values, and only channel and wcontent are
    /// read from msg.
    /// </summary>
    public void fromClientData(ChatSendVO msg)
    {
        career = 1;
        sex = 1;
        name = "aaaa";
        role_id = 11123123;

        channel = msg.channel;
        content = msg.wcontent;
    }
}
