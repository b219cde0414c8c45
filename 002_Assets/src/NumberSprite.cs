/*
 * Builds a floating number out of sprite pieces. The add methods append sprite name and width
 * entries to a pending list in display order: prefix, action type, sign, then digits. buildNums
 * lays these out as FlyNumSprites centred on the origin and clears the pending list. faceCam turns
 * the whole number toward the game camera, and dispose returns the sprites to the pool.
 */
using UnityEngine;
using System.Collections.Generic;

public class NumberSprite : DisplayObject
{
    /// <summary>
    /// These are powers of ten from 10^13 down to 1. addNum emits one digit per power, starting
    /// from the highest power not above n.
    /// </summary>
    private static long[] NumList = { 10000000000000,1000000000000, 100000000000, 10000000000, 1000000000, 100000000, 10000000, 1000000, 100000, 10000, 1000, 100, 10, 1 };
    private struct NumStruct
    {
        public string atlas;
        public string spiteName;
        public int width;
    }
    private List<NumStruct> contents = new List<NumStruct>();
    private List<FlyNumSprite> list = new List<FlyNumSprite>();
    public int numWidth = -1;

    public NumberSprite(GameObject go)
        : base(go)
    {
        faceCam();
    }

    public void addPreType(int attSource)
    {
        NumStruct s = new NumStruct();
        s.spiteName = TextTweenDefine.spritePreType[attSource];
        s.atlas = "number";
        s.width = TextTweenDefine.spritePreWidth[attSource];
        contents.Add(s);
    }

    public void addActType(int attSource, int type)
    {
        // A crit with attSource 0 gets no crit marker sprite.
        if (attSource == 0 && type == 2)
        {
            return;
        }

        NumStruct s = new NumStruct();
        if (type == 3)
        {
            s.spiteName = TextTweenDefine.spriteDogeType[attSource];
            s.atlas = "number";
            s.width = TextTweenDefine.spriteDogeWidth[attSource];
        }
        else if (type == 2)
        {
            s.spiteName = TextTweenDefine.spriteCriType[attSource];
            s.atlas = "number";
            s.width = TextTweenDefine.spriteCriWidth[attSource];
        }
        else if (type == 11)
        {
            s.spiteName = TextTweenDefine.spriteJumpDogeType[attSource];
            s.atlas = "number";
            s.width = TextTweenDefine.spriteJumpDogeWidth[attSource];
        }
        contents.Add(s);
    }

    public void addAdd(int attSource)
    {
        NumStruct s = new NumStruct();
        s.spiteName = TextTweenDefine.spriteAddType[attSource];
        s.atlas = "number";
        s.width = TextTweenDefine.spriteAttWidth[attSource];
        contents.Add(s);
    }

    public void addCut(int attSource)
    {
        NumStruct s = new NumStruct();
        s.spiteName = TextTweenDefine.spriteCutType[attSource];
        s.atlas = "number";
        s.width = TextTweenDefine.spriteAttWidth[attSource];
        contents.Add(s);
    }

    public void addNum(int attSource, int type, double n)
    {
        bool hasNum = false;

        // Example with n = 305: the loop skips down to 100, then emits 3 (n becomes 5), 0 and 5.
        // Inner zeros are kept and leading zeros are skipped, and n below 1 produces no digits.
        for (int i = 0; i < NumList.Length; i++)
        {
            if (!hasNum && n >= NumList[i])
            {
                hasNum = true;
            }
            if (hasNum)
            {
                int num = (int)(n / NumList[i]);
                n %= NumList[i];

                NumStruct s = new NumStruct();
                string s_type = TextTweenDefine.spriteAttType[attSource];
                if (type == 2)
                {
                    // Crit digits use the crit sprite prefix plus an underscore in place of the
                    // normal digit prefix.
                    s_type = TextTweenDefine.spriteCriType[attSource] + "_";
                }
                string spName = LanUtil.StringProfile(s_type, StringCache.getInstance().getNumStr(num));
                s.spiteName = spName;
                s.atlas = "number";
                // A numWidth other than -1 overrides the per-source digit width used for layout.
                s.width = numWidth == -1 ? TextTweenDefine.spriteAttWidth[attSource] : numWidth;
                contents.Add(s);

            }
        }
    }

    public void buildNums()
    {
        int len = contents.Count;
        int i = 0;
        int width = 0;

        for (i = 0; i < len; ++i)
        {
            width += contents[i].width;
        }

        // Layout starts at minus half the total width, and each sprite is placed at its own
        // centre. For widths 20 and 30 the total is 50 and the start is -25. The first sprite sits
        // at -15, and the second at 10 and ends at 25. Integer division drops odd halves.
        width /= 2;
        width = -width;

        for (i = 0; i < len; ++i)
        {
            FlyNumSprite numSp;
            NumStruct numStruct = contents[i];

            numSp = UICreate.createFlyNumSp(content, numStruct.atlas, numStruct.spiteName, 0, 0, 0, 0);
            width += numStruct.width / 2;
            numSp.setLocation(width, 0);
            numSp.depth = _depth;
            width += numStruct.width / 2;
            list.Add(numSp);
        }
        // Pending entries are cleared, so adding more and building again lays out only the new
        // pieces.
        contents.Clear();
    }


    public override void dispose()
    {
        while (list.Count > 0)
        {
            PoolManager.returnPoolObject(list[0]);
            list.RemoveAt(0);
        }
        base.dispose();
    }

    public void faceCam()
    {
        // Without a game world the rotation is left unchanged.
        if (GlobalVar.gameWorld == null)
        {
            return;
        }
        this.mainContent.transform.rotation = GlobalVar.gameWorld.main_camera.transform.rotation;

        for (int i = 0; i < list.Count; i++)
        {
            // Child sprites are reset to a local rotation so that only the parent carries the
            // camera facing.
            list[i].mainContent.transform.localRotation = Direction2D.ZERO;
        }
    }
}
