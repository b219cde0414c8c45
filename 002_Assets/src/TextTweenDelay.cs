/*
 * Queues floating combat text so that bursts are spread over frames. Each addTextTween copies its
 * request into delayList and starts a FrameTimerManager callback every 0.05, while isRunning keeps
 * it to a single registration. Each tick shows up to two entries whose shown and attacking things
 * still exist, stops after 0.05 s of real time, and removes the callback once the queue is empty.
 * Numeric entries become NumberSprite pieces passed to the shared TextTweenEffect. Full-window
 * mode discards the queue.
 */
using System.Collections.Generic;
using UnityEngine;



public class TextTweenDelay
{
    private static TextTweenDelay _instance;

    public static TextTweenDelay getInstance()
    {
        if (_instance == null)
        {
            _instance = new TextTweenDelay();
        }
        return _instance;
    }

    /// <summary>
    /// This also destroys running tweens and drops the singleton, so the next getInstance builds a
    /// fresh one.
    /// </summary>
    public void dispose()
    {
        delayList.Clear();
        textEffect.destroy();
        isRunning = false;
        FrameTimerManager.getInstance().removeCallback(delayTextTween);
        _instance = null;
    }

    private List<TextTweenData> delayList = new List<TextTweenData>();
    private TextTweenEffect textEffect = new TextTweenEffect();
    private bool isRunning = false;

    public void addTextTween(long sid, long aid, Vector3 showPos, Vector3 attackPos, int type, double num, int attSource)
    {
        // In full-window mode the queued text is thrown away, and the new request is dropped.
        if (GlobalVar.isFullWindow)
        {
            delayList.Clear();
            return;
        }
        TextTweenData td = new TextTweenData();
        td.ttype = 1;
        td.showId = sid;
        td.attackerId = aid;
        td.type = type;
        td.num = num;
        td.attSource = attSource;
        td.showPos = new Vector3(showPos.x, showPos.y, showPos.z);
        td.attackPos = new Vector3(attackPos.x, attackPos.y, attackPos.z);

        delayList.Add(td);
        // The oldest entries are dropped until fewer than 30 remain. For example, 29 queued plus
        // one new makes 30, and the oldest is removed to leave 29.
        while (delayList.Count >= 30)
        {
            delayList.RemoveAt(0);
        }
        if (!isRunning)
        {
            isRunning = true;
            FrameTimerManager.getInstance().add("delayTextTween", 0.05f, delayTextTween);
        }

    }

    public void addTextTween(long sid, long aid, Vector3 showPos, Vector3 attackPos, string wa, string wn)
    {
        if (GlobalVar.isFullWindow)
        {
            delayList.Clear();
            return;
        }
        // Unlike numeric text, this request is discarded when 30 or more are queued, and the old
        // entries are kept.
        if (delayList.Count < 30)
        {
            TextTweenData td = new TextTweenData();
            td.ttype = 2;
            td.showId = sid;
            td.attackerId = aid;
            td.wa = wa;
            td.wn = wn;
            td.showPos = new Vector3(showPos.x, showPos.y, showPos.z);
            td.attackPos = new Vector3(attackPos.x, attackPos.y, attackPos.z);
            delayList.Add(td);
        }
        if (!isRunning)
        {
            isRunning = true;
            FrameTimerManager.getInstance().add("delayTextTween", 0.05f, delayTextTween);
        }
    }

    private void delayTextTween(float deltaTime = 0)
    {

        int one_time_num = 2;
        if (GlobalVar.isFullWindow)
        {
            delayList.Clear();
        }
        float t_wtime2 = Time.realtimeSinceStartup;
        // Each tick has two limits: two shown entries and 0.05 s of real time. Entries skipped for
        // missing things do not use up the count.
        while (one_time_num > 0 && delayList.Count > 0 && Time.realtimeSinceStartup - t_wtime2 < 0.05f)
        {
            TextTweenData td = delayList[0];
            delayList.RemoveAt(0);
            // An id of 0 means that side is not checked; otherwise the entry is skipped once its
            // thing no longer exists.
            if ((td.showId != 0 && ThingUtil.instance.getThingById(td.showId) == null) || (td.attackerId != 0 && ThingUtil.instance.getThingById(td.attackerId) == null))
            {
                continue;
            }
            one_time_num--;
            if (td.ttype == 1)
            {
                addFightText(td.type, td.num, td.attSource, td.attackPos, td.showPos);
            }
            else if (td.ttype == 2)
            {
                addSkillFlyTxt(td.wa, td.wn, td.attackPos, td.showPos);
            }
        }

        if (delayList.Count == 0)
        {
            isRunning = false;
            FrameTimerManager.getInstance().removeCallback(delayTextTween);
        }

    }

    private void addFightText(int type, double num, int attSource, Vector3 attackPos, Vector3 showPos)
    {
        NumberSprite numImg = null;
        GameObject cont = ContainerUtil.getConainer("Thing");
        // Types 1, 2, 3 and 11 build a NumberSprite; the prefix sprite is added only for types 1
        // and 2 from sources 2 or 3.
        if ((type == 1 || type == 2 || type == 3 || type == 11))
        {
            numImg = new NumberSprite(cont);
            if ((type == 1 || type == 2) && (attSource == 2 || attSource == 3))
            {
                numImg.addPreType(attSource);
            }
            if (type != 1)
            {
                numImg.addActType(attSource, type);
            }
            if (num != 0)
            {
                // Floor runs after the zero check. For example, 0.4 floors to 0 and adds no
                // digits, and -12.5 floors to -13 and shows 13.
                num = System.Math.Floor(num);
                if (num > 0)
                {
                    numImg.addAdd(attSource);
                    numImg.addNum(attSource, type, System.Math.Abs(num));
                }
                else if (num < 0)
                {
                    // The minus sprite is added only for source 0; other sources show negative
                    // values as bare digits.
                    if (attSource == 0)
                    {
                        numImg.addCut(attSource);
                    }
                    numImg.addNum(attSource, type, System.Math.Abs(num));
                }
            }
        }
        numImg.name = "num";
        numImg.buildNums();

        Vector3 addOffset = new Vector3(0, 0, 0);

        addOffset.x = showPos.x - attackPos.x;
        addOffset.z = showPos.z - attackPos.z;
        // This gives the horizontal direction from the attacker to the shown point. Unity returns
        // a zero vector when both points coincide, so the text then does not drift.
        addOffset = addOffset.normalized;
        if (type == 2)
        {
            //如果有暴击，增加暴击飘动的距离
            addOffset *= CommonConfig.getCriFlyWordDis();
        }
        else
        {
            addOffset *= CommonConfig.getFlyWordDis();
        }

        // Sources 0 and 4 use tween style 2, crits use style 3, and everything else uses style 1.
        if (attSource == 0 || attSource == 4)
        {
            textEffect.beginTween(showPos, numImg, addOffset, 2);//其他加血效果
        }
        else
        {
            if (type == 2)
            {
                textEffect.beginTween(showPos, numImg, addOffset, 3);
            }
            else
            {
                textEffect.beginTween(showPos, numImg, addOffset);
            }
        }
    }

    protected void addSkillFlyTxt(string wa, string wn, Vector2 attackPos, Vector2 showPos)
    {
    }

    public void updateFaceCam()
    {
        textEffect.updateFaceCam();
    }
}
