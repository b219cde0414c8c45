/// <summary>
/// Holds one learned skill's state: the shared BaseSkill set through skillID, a level and the
/// last-use time. canUse needs a nonzero level, MP at or above the level's magic cost, a finished
/// cooldown, and at least 100 angry for type 2 skills. cdEnd first applies the common cooldown to
/// non-base type 1 skills, measured on Time.time from lastSkillTime. It then treats lastUseTime
/// &lt;= 0 as ready, and otherwise compares realtimeSinceStartup minus lastUseTime against cool.
/// For example, with cool 5 and lastUseTime 100, the skill is not ready at 104, and at 105 it is
/// ready and lastUseTime is reset to -1.
/// </summary>
public class SkillListVO
{
    public bool cdEnd
    {
        get
        {
            if (!this.data.isBaseSkill && (this.data.skill_type == 1))
            {
                if ((UnityEngine.Time.time - PlayerData.getInstance().skillData.lastSkillTime) < CommonConfig.getSkillCommonCdTime())
                {
                    return false;
                }
            }
            if (this.lastUseTime <= 0f)
            {
                return true;
            }
            if ((UnityEngine.Time.realtimeSinceStartup - this.lastUseTime) >= this.data.cool)
            {
                this.lastUseTime = -1f;
                return true;
            }
            return false;
        }
    }

    public bool canUse
    {
        get
        {
            if (this._level == 0)
            {
                return false;
            }
            if (PlayerData.getInstance().data.mp < this.costMagic)
            {
                return false;
            }
            if (!this.cdEnd)
            {
                return false;
            }
            if ((this.data.skill_type == 2) && (PlayerData.getInstance().data.angry < 100))
            {
                return false;
            }
            return true;
        }
    }

    public int costMagic
    {
        get
        {
            return this.data.getCostMagic(this._level);
        }
    }

    public int skillID
    {
        get
        {
            return this.data.kid;
        }
        set
        {
            this.data = BaseSkill.getBaseSkill(value);
        }
    }

    public int skillLvl
    {
        get
        {
            return this._level;
        }
        set
        {
            this._level = value;
        }
    }

    public void resetCooldown()
    {
        this.lastUseTime = -1f;
    }

    public void updateUseTime(float value)
    {
        this.lastUseTime = value;
    }

    public int attack_step;
    public BaseSkill data;
    private int _level;
    public float lastUseTime;
    public int use_times;
}
