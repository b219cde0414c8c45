/*
 * Holds one suit's skills: one base, angry and jump slot each, plus a list of career skills. reset
 * empties all four.
 */
using System.Collections.Generic;

public class SkillSuitList
{
    public SkillListVO angrySkill;
    public SkillListVO baseSkill;
    public List<SkillListVO> careerSkills = new List<SkillListVO>();
    public SkillListVO jumpSkill;

    public void reset()
    {
        this.baseSkill = null;
        this.careerSkills.Clear();
        this.angrySkill = null;
        this.jumpSkill = null;
    }
}
