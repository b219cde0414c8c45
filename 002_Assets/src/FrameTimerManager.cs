/*
 * Runs timed callbacks from a per-frame tick. add registers a callback with a delay and a repeat
 * count, and frameHandle, which must be called once per frame elsewhere, fires every entry whose
 * delay has passed and then drops the finished ones. The callback delegate serves as the entry's
 * key: adding one that is already active re-arms it instead of creating a duplicate. Removal only
 * flags an entry, and the next frameHandle drops it.
 */
using UnityEngine;
using System.Collections.Generic;

public class FrameTimerManager
{
    private static FrameTimerManager _instance;
    private List<TimeFrameItem> list = new List<TimeFrameItem>();

    public FrameTimerManager()
    { }

    public static FrameTimerManager getInstance()
    {
        if (_instance == null)
        {
            _instance = new FrameTimerManager();
        }
        return _instance;
    }

    public void clear()
    {
        list.Clear();
    }

    /// <summary>
    /// A repeat of 1 means the callback fires once after the delay; its entry then reports isEnd
    /// and is dropped.
    /// </summary>
    public void delayCall(float delay, TimeFrameItem.OnTick0 callback)
    {
        add("delayCall", delay, callback, 1, null,10);
    }

    public void add(string name, float delay, TimeFrameItem.OnTick0 callback, int repeat = -1, TimeFrameItem.OnTick0 onOver = null, int priority = 10)
    {
        // hasFunction only finds entries that haven't ended. In the re-arm branch, every entry
        // with this delegate gets the new delay and repeat and is unflagged, but its name, onOver,
        // priority and last fire time are kept.
        if (hasFunction(callback)==-1)
        {
            TimeFrameItem item = new TimeFrameItem(name, delay, repeat, callback, onOver, priority);
            list.Add(item);
        }
        else
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].callback == callback)
                {
                    list[i].delay = delay;
                    list[i].repeat = repeat;
                    list[i].setEnd = false;
                }
            }
        }


    }


    /// <summary>
    /// Flags only the first active entry with this delegate.
    /// </summary>
    public void removeCallback(TimeFrameItem.OnTick0 callback)
    {
        int num = hasFunction(callback);
        if (num != -1)
        {
            list[num].setEnd = true;
        }
    }
    
    public int hasFunction(TimeFrameItem.OnTick0 callback)
    {
        int i = 0;
        for (i = 0; i < list.Count; i++)
        {
            if (list[i].callback == callback && !(list[i].isEnd))
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Fires in one pass and removes in a second pass. The i-- keeps the index on the element that
    /// slid into the removed slot.
    /// </summary>
    public void frameHandle()
    {
        int i = 0;
        float now = Time.time;
        for (i = 0; i < list.Count; i++)
        {
            if (!list[i].isEnd)
				list [i].exec (now);
        }

        for (i = 0; i < list.Count; i++)
        {
            if (list[i].isEnd)
            {
                list.RemoveAt(i);
                i--;
            }
        }
    }
}

public class TimeFrameItem
{
    public string name;
    public float delay;
    public int repeat;
    public OnTick0 callback;
    public OnTick0 onOver;
    public int priority;

    /// <summary>
    /// Starts at the creation time, so the first call comes only after a full delay.
    /// </summary>
    private float lastTime = 0;

    private bool _setEnd = false;

    public TimeFrameItem(string name, float delay, int repeat, OnTick0 callBack, OnTick0 onOver = null, int p = 10)
    {
        this.name = name;
        this.delay = delay;
        this.repeat = repeat;
        this.callback = callBack;
        this.onOver = onOver;
        priority = p;

        lastTime = Time.time;
    }

    public bool setEnd
    {
        set
        {
            _setEnd = value;
        }
    }

    /// <summary>
    /// An entry ends when it is flagged or its repeat count reaches 0. A negative repeat never ends
    /// by count.
    /// </summary>
    public bool isEnd
    {
        get
        {
            return _setEnd || repeat == 0;
        }
    }

    /// <summary>
    /// Fires once strictly more than delay seconds have passed since the last fire, and passes the
    /// actual elapsed time. Example: delay 0.1 with frames at 0.05, 0.10 and 0.15 fires only at
    /// 0.15, with dt 0.15. The next interval is timed from that frame.
    /// </summary>
    public void exec(float nowTime)
    {
        float dt = nowTime - lastTime;
        if (lastTime == -1 || dt > delay)
        {
            lastTime = nowTime;
            callback(dt);
            if (repeat > 0)
            {
                repeat--;
                if (repeat == 0 && onOver != null)
                    onOver(dt);
            }
        }
    }

	public delegate void OnTick0(float deltaTime = 0);
}
