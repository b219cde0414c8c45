using UnityEngine;

/// <summary>
/// Radial blur on the UI camera, switched on and off by PostEffectManager ("ADD_POST_EFFECT" 1).
/// The blur itself is a render pass of the engine's; the behaviour only carries the on/off state.
/// </summary>
public class RadialBlurEffect : MonoBehaviour
{
}
