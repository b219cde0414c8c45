/*
 * Handles two server messages. rSkillList builds a new SkillListVO for each listed skill and files
 * it in SkillDataCenter, leaving lastUseTime at 0 so each skill counts as ready. rAddSkill reuses
 * the existing VO when there is one, refreshes its id, level and use time, and converts the
 * server's use time into a local cooldown start. It then fires the icon-refresh and upgrade
 * events.
 */
using Proto;
using UnityEngine;

public class SkillProxy : BaseProxy
{
    public override void init()
    {
        MsgUtil.addEventListener("50400701", new MsgUtil.funcDelegate(this.rSkillList));
        MsgUtil.addEventListener("80400109", new MsgUtil.funcDelegate(this.rAddSkill));
    }

    private void rAddSkill(object bc)
    {
        Proto80400109 proto = MsgUtil.unSerialize(((ByteCode) bc).getBody(), typeof(Proto80400109)) as Proto80400109;
        SkillListVO skillData = PlayerData.getInstance().skillData.getSkillData((long)proto.skill.skill_id);
        if (skillData == null)
        {
            skillData = new SkillListVO();
        }
        // The skillID setter swaps data for the shared BaseSkill, so data.cool is available below.
        skillData.skillID = proto.skill.skill_id;
        skillData.skillLvl = proto.skill.skill_level;
        skillData.use_times = proto.skill.use_sec;
        PlayerData.getInstance().skillData.UpdateSkillData(skillData.skillID, skillData);
        long curTick = GlobalVar.cur_tick;
        // Back-dates lastUseTime so the remaining cooldown ends when the server's time is reached.
        // Example: use_sec is cur_tick+3, cool is 10 and realtime is 50, so lastUseTime is 43 and
        // cdEnd turns true at 53.
        if (proto.skill.use_sec > curTick)
        {
            int num2 = (int)(proto.skill.use_sec - curTick);
            skillData.lastUseTime = UnityEngine.Time.realtimeSinceStartup + ((float)num2) - skillData.data.cool;
        }
        else
        {
            skillData.lastUseTime = 0f;
        }
        MsgUtil.callFunc("UPDATE_SKILL_ICON_LIST", new object[0]);
        MsgUtil.callFunc("R_SKILL_UPGRADE", proto);
    }

    private void rSkillList(object bc)
    {
        Proto50400701 proto = MsgUtil.unSerialize(((ByteCode) bc).getBody(), typeof(Proto50400701)) as Proto50400701;
        for (int i = 0; i < proto.skill_list.Count; i++)
        {
            SkillListVO data = new SkillListVO();
            data.skillID = proto.skill_list[i].skill_id;
            data.skillLvl = proto.skill_list[i].skill_level;
            data.use_times = proto.skill_list[i].use_sec;
            PlayerData.getInstance().skillData.UpdateSkillData(data.skillID, data);
        }
    }

    public override string name
    {
        get
        {
            return "SkillProxy";
        }
    }
}
