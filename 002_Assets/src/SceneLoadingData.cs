/*
 * Holds the scene name and path for one scene load, with an AsyncOperation field that starts as
 * null.
 */
using UnityEngine;

public class SceneLoadingData
{
    private string path;

    private string currSceneName = null;

    private AsyncOperation async = null;

    public SceneLoadingData(string sceneName, string path)
    {
        currSceneName = sceneName;
        this.path = path;
    }

    public void startLoad()
    {
    }

    public void dispose()
    {
    }
}
