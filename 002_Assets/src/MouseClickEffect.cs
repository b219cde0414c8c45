/*
 * 鼠标点击的特效
 */

using UnityEngine;

public class MouseClickEffect : ThingPlayer
{
    public MouseClickEffect(GameObject p = null)
        : base(p) {
    }

    /// <summary>
    /// Always counts as in view, whatever its position.
    /// </summary>
    protected override bool isInView() {
        return true;
    }

}
