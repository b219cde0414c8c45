/*
 * Callback receiving a UIEffect and returning nothing.
 */
using UnityEngine;

public delegate void UIEffectCallback(UIEffect effect);
