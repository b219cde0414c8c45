/*
 * Runs floating text animations. beginTween places and scales a NumberSprite, starts the tweens
 * for the given style, and records the sprite with an end time in proList. An onMove callback
 * every 0.01 walks the list from the end, disposes expired sprites and stops their tweens. It
 * removes itself once the list is empty. destroy stops the timer and disposes everything at once.
 */
using System.Collections.Generic;
using UnityEngine;
// 新的飘字实现
public class TextTweenEffect
{
    /// <summary>
    /// The id is static, so it is shared by all instances and increases by one per tween.
    /// </summary>
    private static int s_id = 0;
    private Vector3 timeOutVec3 = new Vector3(-150, 0, 0);
    public struct HeadTextStruct
    {
        public bool isInit;
        public long id;
        /// <summary>
        /// The end time is an absolute realtimeSinceStartup value, so it is measured in real time
        /// rather than in frames.
        /// </summary>
        private float endTime;
        public NumberSprite numberEff;

        public HeadTextStruct initData(long tId, float proTime, NumberSprite tEffect)
        {
            this.id = tId;
            this.endTime = proTime + Time.realtimeSinceStartup;
            this.numberEff = tEffect;
            this.isInit = true;
            // HeadTextStruct is a struct, so the caller must store this returned copy.
            return this;
        }

        public bool isEnd
        {
            get
            {
                return Time.realtimeSinceStartup >= endTime;
            }
        }
    }

    public List<HeadTextStruct> proList = new List<HeadTextStruct>();
    private float lastTime = 0;

    public TextTweenEffect()
    {

    }

    public void beginTween(Vector3 point, NumberSprite numImg, Vector3 offset, int effectType = 1)
    {
        s_id++;

        float time = 0;

        if (effectType == 1)
        {
            // Lifetimes are 0.9 s for style 1, 0.7 s for style 2 and 0.9 s for style 3. Any other
            // style gets no tweens and a time of 0, so it ends at the next onMove.
            time = 0.9f;
            this.buildEffectType1(numImg, point, offset);
        }
        else if (effectType == 2)
        {
            time = 0.7f;
            this.buildEffectType2(numImg, point, offset);
        }
        else if (effectType == 3)
        {
            time = 0.9f;
            this.buildEffectType3(numImg, point, offset);
        }

        this.addTextStruct(s_id, time, numImg);
        if (!isRunning)
        {
            isRunning = true;
            FrameTimerManager.getInstance().add("onMove", 0.01f, onMove);
        }
        this.lastTime = Time.realtimeSinceStartup * 1000;
    }

    private void buildEffectType1(DisplayObject numImg, Vector3 point, Vector3 offset)
    {
        // The number starts 2.2 units above the point at scale 0.01; style 3 uses 0.012, which is
        // slightly larger.
        numImg.setLocation(point.x, point.y + 2.2f, point.z);
        numImg.setSacle(0.01f, 0.01f, 0.01f);
        TweenUtil.addTween(numImg.mainContent, 0.8f, 0, new Vector3(point.x + offset.x, point.y + 2.2f, point.z + offset.z));
        TweenUtil.addTween(numImg.mainContent, 0.3f, 0.5f, new Vector3(point.x + offset.x, point.y + 2.2f, point.z + offset.z));
    }

    private void buildEffectType3(DisplayObject numImg, Vector3 point, Vector3 offset)
    {
        numImg.setLocation(point.x, point.y + 2.2f, point.z);
        numImg.setSacle(0.012f, 0.012f, 0.012f);
        TweenUtil.addTween(numImg.mainContent, 0.8f, 0, new Vector3(point.x + offset.x, point.y + 2.2f, point.z + offset.z));
        TweenUtil.addTween(numImg.mainContent, 0.3f, 0.5f, new Vector3(point.x + offset.x, point.y + 2.2f, point.z + offset.z));
    }

    private void buildEffectType2(DisplayObject numImg, Vector3 point, Vector3 offset)
    {
        numImg.setLocation(point.x, point.y + 2.2f, point.z);
        numImg.setSacle(0.01f, 0.01f, 0.01f);
        // Style 2 only rises to 2.5 above the point, 0.3 higher than it starts, with no sideways
        // offset.
        TweenUtil.addTween(numImg.mainContent, 0.6f, 0, new Vector3(point.x, 2.5f + point.y, point.z));
    }

    private void addTextStruct(long tId, float tFrameCount, NumberSprite tEffect)
    {
        HeadTextStruct nHeadTex = new HeadTextStruct();
        this.proList.Add(nHeadTex.initData(tId, tFrameCount, tEffect));
    }

    private bool isRunning = false;

    public void updateFaceCam()
    {
        for(int i = 0; i < proList.Count; ++i)
        {
            proList[i].numberEff.faceCam();
        }
    }

    public void destroy()
    {
        isRunning = false;
        FrameTimerManager.getInstance().removeCallback(onMove);
        int i = this.proList.Count;

        // The list is walked from the end, so RemoveAt never shifts an entry that has not been
        // visited yet.
        while (i > 0)
        {
            HeadTextStruct headInfo = this.proList[i - 1];
            if (headInfo.numberEff != null)
            {
                headInfo.numberEff.dispose();
                TweenUtil.stop(headInfo.numberEff.mainContent);
            }
            this.proList.RemoveAt(i - 1);

            --i;
        }
    }

    private void onMove(float deltaTime = 0)
    {
        int i = this.proList.Count;

        while (i > 0)
        {
            HeadTextStruct headInfo = this.proList[i - 1];

            // An expired sprite is disposed, and its tweens are stopped before the entry is
            // removed.
            if (headInfo.isEnd)
            {
                if (headInfo.numberEff != null)
                {
                    headInfo.numberEff.dispose();
                    TweenUtil.stop(headInfo.numberEff.mainContent);
                }
                this.proList.RemoveAt(i - 1);
            }
            else
            {
                this.proList[i - 1] = headInfo;
            }
            --i;
        }
        // The timer is removed when nothing is left, and the next beginTween registers it again.
        if (this.proList.Count == 0)
        {
            isRunning = false;
            FrameTimerManager.getInstance().removeCallback(onMove);
        }
    }
}
