// Stand-in for the UI kit's UIFont (NGUI): the bitmap font that labels point at. Labels measure
// their text without it, so it holds nothing.
using UnityEngine;

public class UIFont : MonoBehaviour
{
}
