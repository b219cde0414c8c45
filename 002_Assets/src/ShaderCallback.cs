/*
 * Callback receiving a Material and returning nothing.
 */
using UnityEngine;

public delegate void ShaderCallback(Material m);
