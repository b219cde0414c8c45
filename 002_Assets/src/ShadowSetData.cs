/*
 * Just before its renderer draws, pushes the shadow state to its material. When shadows are on, it
 * sets the shadow matrix and _showShadow 1; when they are off, it sets 0. The shadow texture is
 * bound only the first time shadows are on.
 */
using UnityEngine;

public class ShadowSetData : MonoBehaviour {

    private Renderer rd;

    private bool isInit = false;
    void OnWillRenderObject()
    {
        if (rd == null)
        {
            rd = GetComponent<Renderer>();
        }

        if (rd != null)
        {
            if (ShadowMananger.instance.shadowState)
            {
                if (!isInit)
                {
                    isInit = true;
                    rd.material.SetTexture("_shadowTex", ShadowMananger.instance.rTexture);
                }
                
                rd.material.SetMatrix("ShadowMatrix", ShadowMananger.instance.matVP);
                rd.material.SetFloat("_showShadow", 1);
            }
            else
            {
                rd.material.SetFloat("_showShadow", 0);
            }
        }
    }
}
