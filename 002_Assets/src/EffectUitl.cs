using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers over the renderers, particles and layers of a loaded model or effect and everything
/// under it.
/// </summary>
public class EffectUitl
{
    /// <summary>
    /// Destroys the materials of every renderer under t (they are per-object copies).
    /// </summary>
    public static void disposeMaterial(Transform t)
    {
        Renderer[] rs = t.GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < rs.Length; i++)
        {
            Material[] ms = rs[i].materials;
            for (int j = 0; j < ms.Length; j++)
            {
                if (ms[j] != null)
                {
                    Object.Destroy(ms[j]);
                }
            }
        }
    }

    /// <summary>
    /// Re-links each material under t to the game's shader of the same name (the loaded shader
    /// bundle first, then the engine's own), as a model's bundle carries only references.
    /// </summary>
    public static void resetShader(Transform t)
    {
        Renderer[] rs = t.GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < rs.Length; i++)
        {
            Material[] ms = rs[i].materials;
            for (int j = 0; j < ms.Length; j++)
            {
                if (ms[j] == null || ms[j].shader == null)
                {
                    continue;
                }
                string name = ms[j].shader.name;
                Shader s = ShaderMananger.getInstance().getShader(name);
                if (s == null)
                {
                    s = Shader.Find(name);
                }
                if (s != null)
                {
                    ms[j].shader = s;
                }
            }
        }
    }

    /// <summary>
    /// Makes the particle systems under go follow the scale of their parents (UI effects are
    /// scaled with the UI).
    /// </summary>
    public static void setParticleScaleMode(GameObject go, bool includeInactive = false)
    {
        ParticleSystem[] ps = go.GetComponentsInChildren<ParticleSystem>(includeInactive);
        for (int i = 0; i < ps.Length; i++)
        {
            ParticleSystem.MainModule main = ps[i].main;
            main.scalingMode = ParticleSystemScalingMode.Hierarchy;
        }
    }

    /// <summary>
    /// Plays or stops every particle system under go.
    /// </summary>
    public static void setParticleState(GameObject go, bool val)
    {
        ParticleSystem[] ps = go.GetComponentsInChildren<ParticleSystem>(true);
        for (int i = 0; i < ps.Length; i++)
        {
            if (val)
            {
                ps[i].Play();
            }
            else
            {
                ps[i].Stop();
            }
        }
    }

    /// <summary>
    /// Swaps the shaders of the materials under t. With a shader, each material's own shader is
    /// kept in shaderDic (under its place in the walk, once) and replaced, particle renderers
    /// taking particleShader and keeping theirs when that is null; without one, the kept shaders
    /// are put back, and reset then forgets them. type 1 leaves particle renderers alone. callback
    /// gets every material touched.
    /// </summary>
    public static void setShader(Transform t, Dictionary<int, Shader> shaderDic, Shader shader = null, int type = 0, ShaderCallback callback = null, bool reset = false, Shader particleShader = null)
    {
        Renderer[] rs = t.GetComponentsInChildren<Renderer>(true);
        int key = 0;
        for (int i = 0; i < rs.Length; i++)
        {
            bool isParticle = rs[i].GetComponent<ParticleSystem>() != null;
            Material[] ms = rs[i].materials;
            if (type == 1 && isParticle)
            {
                key += ms.Length;
                continue;
            }
            for (int j = 0; j < ms.Length; j++, key++)
            {
                Material m = ms[j];
                if (m == null)
                {
                    continue;
                }
                if (shader != null)
                {
                    Shader use = isParticle ? particleShader : shader;
                    if (use == null)
                    {
                        continue;
                    }
                    if (!shaderDic.ContainsKey(key))
                    {
                        shaderDic[key] = m.shader;
                    }
                    m.shader = use;
                }
                else if (shaderDic.ContainsKey(key))
                {
                    m.shader = shaderDic[key];
                }
                if (callback != null)
                {
                    callback(m);
                }
            }
        }
        if (shader == null && reset)
        {
            shaderDic.Clear();
        }
    }

    /// <summary>
    /// Puts go and everything under it on the given layer.
    /// </summary>
    public static void transLayer(GameObject go, int layer)
    {
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; i++)
        {
            transLayer(t.GetChild(i).gameObject, layer);
        }
    }
}
