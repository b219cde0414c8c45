/*
 * Keeps the player's learned skills by id and groups them into suits keyed by each skill's
 * defaultSkill. The angry, base, career and jump properties all read the suit chosen by curSuitId.
 * It also keeps a separate list of limited skill ids that holds no duplicates.
 */
using System;
using System.Collections.Generic;

public class SkillDataCenter
{
    /// <summary>
    /// Dictionary indexing throws KeyNotFoundException when no skill has created a suit for
    /// curSuitId yet, for example right after Reset.
    /// </summary>
    private SkillSuitList curSuitList
    {
        get
        {
            return this.suitList[(long)this.curSuitId];
        }
    }

    public SkillListVO getSkillData(long skillId)
    {
        if (!this.skillData.ContainsKey(skillId))
        {
            return null;
        }
        return this.skillData[skillId];
    }

    public bool isSkilllearn(long skillId)
    {
        return this.skillData.ContainsKey(skillId);
    }

    /// <summary>
    /// Clears skills and suits and resets the role's fight step if the role is loaded. curSuitId,
    /// the limit list and lastSkillTime keep their values.
    /// </summary>
    public void Reset()
    {
        this.skillData.Clear();
        this.suitList.Clear();
        RolePlayer player = ThingUtil.instance.getThingById(GlobalVar.roleId) as RolePlayer;
        if (player != null)
        {
            player.fightControl.resetStep();
        }
    }

    public SkillListVO angrySkill
    {
        get
        {
            return this.curSuitList.angrySkill;
        }
    }

    public SkillListVO baseSkill
    {
        get
        {
            return this.curSuitList.baseSkill;
        }
    }

    public List<SkillListVO> careerSkills
    {
        get
        {
            return this.curSuitList.careerSkills;
        }
    }

    public SkillListVO jumpSkill
    {
        get
        {
            return this.curSuitList.jumpSkill;
        }
    }

    private List<int> _limitSkill = new List<int>();
    public int curSuitId = 0;
    public bool isSilence = false;
    /// <summary>
    /// Time.time of the last skill use. SkillListVO.cdEnd measures the common cooldown of career
    /// skills from this value.
    /// </summary>
    public float lastSkillTime = -1f;
    public Dictionary<long, SkillListVO> skillData = new Dictionary<long, SkillListVO>();
    private Dictionary<long, SkillSuitList> suitList = new Dictionary<long, SkillSuitList>();

    /// <summary>
    /// IndexOf guards against adding the same id twice.
    /// </summary>
    public void addLimitSkill(int sid)
    {
        int index = this._limitSkill.IndexOf(sid);
        if (index == -1)
        {
            this._limitSkill.Add(sid);
        }
    }

    public bool isLimitSkill(int sid)
    {
        int index = this._limitSkill.IndexOf(sid);
        return (index != -1);
    }

    public void removeLimitSkill(int sid)
    {
        int index = this._limitSkill.IndexOf(sid);
        if (index != -1)
        {
            this._limitSkill.RemoveAt(index);
        }
    }

    /// <summary>
    /// The suit is chosen by data.data.defaultSkill, which is created on first use. Types 6, 2 and
    /// 5 replace their single slot. Type 1 appends to the career list, so updating the same career
    /// skill again appends it again. Any other type is kept only in skillData.
    /// </summary>
    public void UpdateSkillData(int skillID, SkillListVO data)
    {
        this.skillData[skillID] = data;
        int defaultSkill = data.data.defaultSkill;
        if (!this.suitList.ContainsKey((long)defaultSkill))
        {
            this.suitList[defaultSkill] = new SkillSuitList();
        }
        SkillSuitList list = this.suitList[defaultSkill];
        switch (data.data.skill_type)
        {
            case 6:
                list.jumpSkill = data;
                break;

            case 1:
                list.careerSkills.Add(data);
                break;

            case 2:
                list.angrySkill = data;
                break;

            case 5:
                list.baseSkill = data;
                break;
        }
    }
}
