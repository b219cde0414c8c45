/*
 * Pools Unity AudioItem components by player type and plays configured sounds through them.
 * play(string id) builds an AudioVo and checks it. It then takes a login item for kind 4, a new
 * positioned GameObject for player type 2, or a reused or newly added main-camera item for other
 * types, and passes the AudioVo to playData. play(AudioClip, int) plays a voice on a type-0 item,
 * mutes the other pools and starts a timer whose msgHandler unmutes them. init must run first,
 * since it creates the keys 0 to 6 that most lookups index directly.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using System;

public class AudioManager
{
    #region 常量定义

    #endregion

    #region 变量定义
    /// <summary>
    /// Pools keyed by player type. dispose removes every key, so after dispose alone, direct
    /// lookups such as dic[1] throw until init runs again.
    /// </summary>
    private static Dictionary<int, List<AudioItem>> dic = new Dictionary<int, List<AudioItem>>();
    /// <summary>
    /// Item playing the current voice clip; set by play(AudioClip, int) and cleared by msgHandler.
    /// </summary>
    private static AudioItem chatAS;
    /// <summary>
    /// True from the start of a voice until msgHandler runs; while set, allMusicDownTo ignores
    /// every call.
    /// </summary>
    public static bool isPlayingVioce = false;
    /// <summary>
    /// Single login item for player type 1, kept outside dic so dispose leaves it alone; init
    /// disposes it.
    /// </summary>
    private static AudioItem loginBgItem;
    /// <summary>
    /// Up to three login items for other player types, reused when idle; also kept outside dic.
    /// </summary>
    private static List<AudioItem> loginList = new List<AudioItem>();
    #endregion

    #region 公开方法
    public static void init()
    {

        // Disposes the old pooled items before dic is replaced, so they are not dropped
        // undisposed.
        dispose();

        dic = new Dictionary<int, List<AudioItem>>();
        dic[0] = new List<AudioItem>();
        dic[1] = new List<AudioItem>();
        dic[2] = new List<AudioItem>();
        dic[3] = new List<AudioItem>();
        dic[4] = new List<AudioItem>();
        dic[5] = new List<AudioItem>();
        dic[6] = new List<AudioItem>();

        if (loginBgItem != null)
        {
            loginBgItem.dispose();
            loginBgItem = null;
        }

        while (loginList.Count > 0)
        {
            loginList[0].dispose();
            loginList.RemoveAt(0);
        }
    }

    public static void dispose()
    {

        if (dic != null)
        {
            List<AudioItem> list = null;

            // Only the lists are emptied inside the loop; the dictionary is cleared afterwards,
            // because removing keys during a foreach over Keys would throw.
            foreach (int key in dic.Keys)
            {
                list = dic[key];
                while (list.Count > 0)
                {
                    list[0].dispose();
                    list.RemoveAt(0);
                }
            }
            dic.Clear();
        }
    }
    /**
     * 会造成音效闪，所以不能停止播放
     * */
    public static void resetMosicVolumn()
    {
        // Indexes dic directly, so init must have run; types 0, 3, 5 and 6 are left untouched.
        _resetMosicVolumn(dic[1]);
        _resetMosicVolumn(dic[2]);
        _resetMosicVolumn(dic[4]);
    }

    static void _resetMosicVolumn(List<AudioItem> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            // The volume is reassigned its own value instead of stopping playback; any effect
            // depends on how AudioItem handles the assignment.
            list[i].volume = list[i].volume;
        }
    }

    /**
     * 播放语音
     * */
    public static void play(AudioClip clip, int delaytimes)
    {
        if (clip != null)
        {
            // The timer delay is three more than requested, e.g. 5 becomes 8.
            delaytimes += 3;

            // mustGet lets the type-0 pool grow past its limit. Null only comes back with no main
            // camera or no key 0, and then nothing is muted.
            chatAS = GetAudioItem(0, true);
            if (chatAS == null)
            {
                return;
            }
            // The same item may still hold an earlier voice, so it is stopped before the clip is
            // swapped and forced to full volume and unmuted.
            chatAS.Stop();
            chatAS.volume = 1.0f;
            chatAS.clip = clip;
            chatAS.mute = false;
            chatAS.play();
            isPlayingVioce = true;
            // muteAllMusic skips key 0, so the voice itself stays audible.
            muteAllMusic();
            // msgHandler is the tick and msgOver the completion callback, which unregisters
            // msgHandler by delegate.
            FrameTimerManager.getInstance().add("msgHandler", delaytimes, new TimeFrameItem.OnTick0(msgHandler), 1, new TimeFrameItem.OnTick0(msgOver));
        }
    }

    /// <summary>
    /// Stops the voice, clears the voice state so allMusicDownTo works again, and unmutes every
    /// pool except key 0.
    /// </summary>
    public static void msgHandler(float deltaTime = 0)
    {

        if (chatAS != null)
        {
            chatAS.Stop();
        }

        chatAS = null;
        isPlayingVioce = false;
        playAllMusic();
    }

    public static void msgOver(float deltaTime = 0)
    {
        FrameTimerManager.getInstance().removeCallback(msgHandler);
    }
    /**
     * 所有音乐淡入淡出到某个音量值
     * value:去向值
     * type:-1:全部，0：背景，1：场景/战斗，2：UI 3.npc音效 4.登录界面的keeStop: 是否需要在达到value后停止 
     * isFade:是否是淡入淡出
     * */
    public static void allMusicDownTo(float volume, int type = -1, bool stopWhenZero = false, bool isFade = true)
    {
        // Requests made while a voice plays are dropped, not queued.
        if(isPlayingVioce) return;

        // Type -1 covers every key except 0; any other type, including 0, must already be a key in
        // dic or the lookup throws.
        if (type == -1)
        {
            List<AudioItem> list;
            foreach (int key in dic.Keys)
            {
                //背景音乐不需要处理音量
                if (key == 0)
                {
                    continue;
                }

                list = dic[key];
                if (list == null)
                {
                    continue;
                }

                for (int i = 0; i < list.Count; i++)
                {
                    // Only the fade path uses stopWhenZero; the direct path sets the volume at
                    // once.
                    if (isFade)
                    {
                        list[i].fade(volume, stopWhenZero);
                    }
                    else
                    {
                        list[i].volume = volume; 
                    }
                }
            }
        }
        else
        {
            List<AudioItem> list = dic[type];

            for (int i = 0; i < list.Count; i++)
            {
                if (isFade)
                {
                    list[i].fade(volume, stopWhenZero);
                }
                else
                {
                    list[i].volume = volume;
                }
            }
        }
    }
    /**
     * 淡出所有音乐
     * 除了背景音乐
     * */
    public static void muteAllMusicByFadeOut()
    {
        foreach (int key in dic.Keys)
        {
            if (key == 0)
            {
                continue;
            }

            List<AudioItem> list = dic[key];

            for (int i = 0; i < list.Count; i++)
            {
                list[i].fadeOut();
            }
        }
    }
    /**
     * 淡入所有音乐
     * 除了背景音乐
     * */
    public static void muteAllMusicByFadeIn()
    {
        foreach (int key in dic.Keys)
        {
            if (key == 0)
            {
                continue;
            }

            List<AudioItem> list = dic[key];

            for (int i = 0; i < list.Count; i++)
            {
                list[i].fadeIn();
            }
        }
    }
    /**
     * 静音所有音乐
     * 除了背景音乐
     * */
    public static void muteAllMusic()
    {
        // Mirrors the mute state into AudioUtil.isAllMute; playAllMusic resets it.
        AudioUtil.isAllMute = true;

        foreach (int key in dic.Keys)
        {
            if(key == 0)
            {
                continue;
            }

            List<AudioItem> list = dic[key];

            for(int i=0;i<list.Count;i++)
            {
                list[i].mute = true;
            }
        }
    }
    /**
     * 播放所有静音的音乐
     * 除了背景音乐
     * */
    public static void playAllMusic()
    {

        AudioUtil.isAllMute = false;

        foreach (int key in dic.Keys)
        {
            if (key == 0)
            {
                continue;
            }

            List<AudioItem> list = dic[key];

            for (int i = 0; i < list.Count; i++)
            {
                list[i].mute = false;
            }
        }
    }
    public static void stopLogin(string id)
    {
        // The type-1 login item is checked first; otherwise only the first loginList item with
        // this id is stopped. Items are stopped, not disposed, so they stay reusable.
        if ( (loginBgItem != null) && (loginBgItem.id == id))
        {
            if (loginBgItem.isPlaying)
            {
                loginBgItem.Stop();
            }
            return;
        }
        int length = loginList.Count;
        for (int i = 0; i < length; i++)
        {
            AudioItem item = loginList[i];
            if (item.id == id)
            {
                if (item.isPlaying)
                {
                    item.Stop();
                }
                return;
            }
        }
    }
    /**
     * player_id
     * name  如果name为空，就停所有
     * isDispose 销毁所有，连接播放源一起干掉
     * */
    public static void stop(int playerType, string name = null, bool isDispose = false)
    {

        // Unknown types are ignored here, unlike isPlaying, which indexes dic directly and throws.
        if (!dic.ContainsKey(playerType))
        {
            return;
        }

        List<AudioItem> list = dic[playerType];


        for (int i = 0; i < list.Count; i++)
        {
            if (name == null || list[i].id == name)
            {

                list[i].Stop();

                // Disposed items stay in the list until the removal below, so indexes do not shift
                // during the loop.
                if (isDispose)
                {
                    list[i].dispose();
                }
            }
        }

        if (isDispose)
        {
            list.RemoveAll(item => name == null || item.id == name);
        }
    }

    /// <summary>
    /// Reports only the first item whose id matches.
    /// </summary>
    public static bool isPlaying(int playerType, string name)
    {
        List<AudioItem> list = dic[playerType];
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i].id == name)
            {
                return list[i].isPlaying;
            }
        }
        return false;
    }

    /// <summary>
    /// Disposes every pooled item but keeps the keys, unlike dispose, so lookups still work
    /// afterwards; login items are not touched.
    /// </summary>
    public static void removeAllSound(bool removeAll = false)
    {
        List<AudioItem> list = null;

        foreach (int key in dic.Keys)
        {
            list = dic[key];
            while (list.Count > 0)
            {
                list[0].dispose();
                list.RemoveAt(0);
            }
        }
    }
    #endregion

    #region 内部函数

    /**
     * 因为login界面的音效曲目比较少，可以每次创建新的AudioItem
     * */
    private static AudioItem GetLoginAudioItem(int playerType)
    {

        // Falls back to a camera named "Main Camera" when none is tagged main; with no camera,
        // play gets null and plays nothing.
        Camera main = Camera.main;

        if (main == null)
        {
            for (int i = 0; i < Camera.allCameras.Length; i++)
            {
                if (Camera.allCameras[i].name == "Main Camera")
                {
                    main = Camera.allCameras[i];
                    break;
                }
            }
        }

        if (main == null)
        {
            return null;
        }
        // Type 1 always gets the same item, created on first use and returned even while it is
        // playing.
        if (playerType == 1)
        {
            if (loginBgItem == null)
            {
                loginBgItem = main.gameObject.AddComponent<AudioItem>();
            }
            return loginBgItem;
        }
        // Other types take the first idle item. A fourth is never created, so with three busy
        // items the sound is skipped.
        int i1 = 0;
        for (; i1 < loginList.Count; ++i1)
        {
            if (!loginList[i1].isPlaying)
            {
                return loginList[i1];
            }
        }
        if (loginList.Count < 3)
        {
            AudioItem item = main.gameObject.AddComponent<AudioItem>();
            loginList.Add(item);
            return item;
        }
        return null;
    }


    
    /**
     * 根据类型获取AudioItem对象
     * 背景音乐，500ms过渡, 每次只有一个, 取第一个
     * 场景 没有限制，可以一直创建
     * UI，只能有一个, 取第一个
     * 人物，不能重叠
     * */
    public static AudioItem GetAudioItem(AudioVo vo, bool mustGet = false)
    {
        int playerType = vo.player_id;


        if (Camera.main == null || !dic.ContainsKey(playerType))
        {
            return null;
        }

        AudioItem result = null;
        List<AudioItem> list = dic[playerType];

        for (int i = 0; i < list.Count; ++i)
        {

            // For types 0 and 1 every item qualifies, so result ends as the last item in the list.
            // Other types end with the last idle item. The loop continues after a match, so a
            // unique sound is refused if any item plays its id: items [idle, playing "x"] with
            // unique "x" give null.
            if (!list[i].isPlaying || playerType == 0 || playerType == 1)
            {
                result = list[i];
            }
            else if (vo.unique && list[i].isPlaying && list[i].id == vo.id)
            {
                return null;
            }
        }

        if (result != null)
        {
            return result;
        }

        // A new main-camera item is added when the pool is under AudioDefine's limit for this
        // type, or whenever mustGet is set.
        if (list.Count < AudioDefine.getSoundLength(playerType) || mustGet)
        {
            AudioItem item = Camera.main.gameObject.AddComponent<AudioItem>();
            list.Add(item);

            return item;
        }

        return null;
    }


    /**
     * 根据类型获取AudioItem对象
     * 背景音乐，500ms过渡, 每次只有一个, 取第一个
     * 场景 没有限制，可以一直创建
     * UI，只能有一个, 取第一个
     * 人物，不能重叠
     * */
    public static AudioItem GetAudioItem(int playerType, bool mustGet = false)
    {
        if (Camera.main == null || !dic.ContainsKey(playerType))
        { 
            return null;
        }
        AudioItem result = null;
        List<AudioItem> list = dic[playerType];

        for (int i = 0; i < list.Count; ++i)
        {

            // Unlike the AudioVo overload, this returns the first match and has no unique check;
            // for types 0 and 1 that is simply the first item.
            if (!list[i].isPlaying || playerType == 0 
                || playerType == 1)
            {
                return list[i];
            }
        }

        if (result != null)
        {
            return result;
        }

        if (list.Count < AudioDefine.getSoundLength(playerType) || mustGet)
        {
            AudioItem item = Camera.main.gameObject.AddComponent<AudioItem>();
            list.Add(item);
            return item;
        }
        return null;
    }

    private static AudioItem GetSceneAudioItem(AudioVo vo)
    {

        // Makes a new GameObject on every call, never reused, at x = px and z = py; these stay in
        // dic until stop(2, null, true) disposes them.
        List<AudioItem> list = dic[vo.player_id];

		GameObject go = new GameObject();
		go.transform.localPosition = new Vector3(vo.px, 0, vo.py);
        AudioItem cp = go.AddComponent<AudioItem>();
        list.Add(cp);
        return cp;
    }

    #endregion

    public static void play(string id)
    {
        AudioVo vo = new AudioVo(id);
        if (!vo.hasConfig)
        {
            return;
        }
        // Checked after hasConfig because canPlay reads the config; each call rolls a new random
        // value.
        if (!vo.canPlay)
        {
            return;
        }
        AudioItem item = null;
        // Kind is tested before player type, so a kind-4 sound always uses the login pool.
        if (vo.kind == 4)
        {
            item = GetLoginAudioItem(vo.player_id);
        }
        else
        {
            if (vo.player_id == 2)
            {
                item = GetSceneAudioItem(vo);
                item.maxDistance = vo.maxDistance;
                item.minDistance = vo.minDistance;
                item.rollOff = AudioRolloffMode.Linear;
            }
            else
            {
                item = GetAudioItem(vo);
            }
        }
        if (item == null)
        {
            return;
        }
        item.playData(vo);
    }

    public static void playSceneSound(string id)
    {
        AudioVo vo = new AudioVo(id);
    }
}
