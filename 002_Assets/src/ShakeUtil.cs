using UnityEngine;

/// <summary>
/// Camera shake: after delay seconds, the main camera is moved about its place under "camRoot"
/// by up to force scene units each tick, for time seconds, then put back. A new shake replaces
/// the one running.
/// </summary>
public class ShakeUtil
{
    private static float _force;
    private static float _startTime;
    private static float _endTime;
    private static bool _running = false;

    public static void beginShake(float time, float force, float delay)
    {
        _force = force;
        _startTime = Time.realtimeSinceStartup + delay;
        _endTime = _startTime + time;
        if (!_running)
        {
            _running = true;
            FrameTimerManager.getInstance().add("shake", 0.01f, onShake, -1);
        }
    }

    private static void onShake(float deltaTime = 0)
    {
        Camera cam = Camera.main;
        float now = Time.realtimeSinceStartup;
        if (cam == null || now >= _endTime)
        {
            if (cam != null)
            {
                cam.transform.localPosition = Vector3.zero;
            }
            _running = false;
            FrameTimerManager.getInstance().removeCallback(onShake);
            return;
        }
        if (now < _startTime)
        {
            return;
        }
        cam.transform.localPosition = new Vector3(Random.Range(-_force, _force), Random.Range(-_force, _force), 0);
    }
}
