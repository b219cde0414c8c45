/*
 * Empty component used as a marker; PlayerEffect adds it to each loaded effect.
 */
using UnityEngine;

public class NeverChangeShader : MonoBehaviour {

}
