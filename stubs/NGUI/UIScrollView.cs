// Stand-in for the UI kit's UIScrollView (NGUI): marks a dragged, clipped area. The client drags
// its content itself, so the component holds nothing.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
}
