/*
 * Places a spirit for an owner; its own id is the owner id plus a fixed offset, so owner 5 gives
 * 10000000005.
 */
using UnityEngine;

public class JingLingAddData
{
    public long ownerId;
    public int sharpId;
    public float px;
    public float py;
    public float pz;
    public long selfId
    {
        get
        {
            return (ownerId + 10000000000);
        }
    }
}
