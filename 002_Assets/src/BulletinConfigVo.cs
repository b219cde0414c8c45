using System.Collections.Generic;
using Proto;

/// <summary>
/// One entry of the "shout" config (system announcements, Proto80200006.shout_id): whether it
/// shows on the bulletin board (notice 1), its priority there and how many times it runs, the chat
/// channels it also goes to, and the text whose {0}, {1} ... the announcement's details fill.
/// </summary>
public class BulletinConfigVo
{
    private const string CONFIG = "shout";

    private int id;
    public int notice;
    public int priority;
    public int times;
    public List<int> chatChanle;

    public BulletinConfigVo(int id)
    {
        this.id = id;
        notice = LuaConfigUtil.getConfigInt(CONFIG, id, "notice");
        priority = LuaConfigUtil.getConfigInt(CONFIG, id, "priority");
        times = LuaConfigUtil.getConfigInt(CONFIG, id, "times");
        chatChanle = new List<int>();
        int len = LuaConfigUtil.getConfigLen(CONFIG, id, "channel");
        for (int i = 0; i < len; i++)
        {
            chatChanle.Add(LuaConfigUtil.getConfigInt(CONFIG, id, "channel", i));
        }
    }

    /// <summary>
    /// The announcement text for a Proto80200006: each detail in order fills the next {n}, a role
    /// (parse_type 1) by its name, an item (parse_type 2) by the item's name, anything else by
    /// its text, or its number when it has no text.
    /// </summary>
    public string parseContent(object o)
    {
        Proto80200006 msg = o as Proto80200006;
        List<string> parts = new List<string>();
        parts.Add(LuaConfigUtil.getConfigString(CONFIG, id, "content"));
        for (int i = 0; i < msg.shout_detail_list.Count; i++)
        {
            ProtoShoutDetail detail = msg.shout_detail_list[i];
            if (detail.parse_type == 1)
            {
                parts.Add(detail.role_info.role_name);
            }
            else if (detail.parse_type == 2)
            {
                parts.Add(new ItemConfigData(detail.item_tips.id).name);
            }
            else if (!string.IsNullOrEmpty(detail.single_content))
            {
                parts.Add(detail.single_content);
            }
            else
            {
                parts.Add(detail.single_value.ToString());
            }
        }
        return LanUtil.formateStr(parts.ToArray());
    }
}
