/*
 * Each frame the object either copies the main camera's rotation or turns to look at the fixed
 * world point (tx, ty, tz).
 */
using UnityEngine;

public class BillBoard : MonoBehaviour
{
    public float tx = 0;
    public float ty = 0;
    public float tz = 0;

    public bool faceMain = false;
    void Start()
    {
        
    }

    void Update()
    {
        // The faceMain check runs every frame, so toggling it at runtime takes effect on the next
        // Update.
        if (faceMain)
        {
            transform.rotation = Camera.main.transform.rotation;
        }
        else
        {
            transform.LookAt(new Vector3(tx, ty, tz));
        }
    }
}
