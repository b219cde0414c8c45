/*
 * Lazily created singleton whose isNpcHasTask returns false for every id.
 */
using UnityEngine;

public class TaskControl
{
    public bool isNpcHasTask(long targetId)
    {
        return false;
    }

    public static TaskControl getInstance()
    {
        if (_instance == null)
        {
            _instance = new TaskControl();
        }
        return _instance;
    }

    private static TaskControl _instance;
}
