using UnityEngine;

/// <summary>
/// Water ripple on the UI camera, switched on and off by PostEffectManager ("ADD_POST_EFFECT" 2).
/// The ripple itself is a render pass of the engine's; the behaviour only carries the on/off
/// state.
/// </summary>
public class WaterWaveEffect : MonoBehaviour
{
}
