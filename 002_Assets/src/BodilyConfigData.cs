/*
 * Decodes a binary table of per-key box data, where each entry may carry a center and a size
 * vector, into a dictionary and returns entries by key. When an entry's flag is not 1, its center
 * or size property returns AnConst.BASE_CENTER or AnConst.BASE_SIZE instead of the stored vector.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

// bodily config
public class BodilyConfigData : IConfigDataBase
{
    // key-file,val-struct
    public Dictionary<string, BodilyConfigStruct> configs;

    public byte[] encodeFromJson(System.Object obj)
    {
        return null;
    }

    /// <summary>
    /// The stream holds a skipped header string, an Int16 count, and then for each entry a key
    /// string, a flag byte, three Float32 values if that flag is nonzero, and a second flag byte
    /// with its own three floats. The floats are read only when their flag is set; reading them
    /// unconditionally would misalign every entry that follows.
    /// </summary>
    public void decodeFromByteArray(ByteArray by)
    {
        configs = new Dictionary<string, BodilyConfigStruct>();
        by.readString();
        int len = by.readInt16();
        for (int i = 0; i < len; i++)
        {
            BodilyConfigStruct tmp = new BodilyConfigStruct();
            string key = by.readString();

            // 读取中心点
            tmp.hasCenter = by.readInt8();
            if (tmp.hasCenter != 0)
            {
                Vector3 pos = new Vector3(by.readFloat32(), by.readFloat32(), by.readFloat32());
                tmp.center = pos;
            }
            // 读取大小
            tmp.hasSize = by.readInt8();
            if (tmp.hasSize != 0)
            {
                Vector3 p = new Vector3(by.readFloat32(), by.readFloat32(), by.readFloat32());
                tmp.size = p;
            }

            // A repeated key overwrites the earlier entry instead of throwing.
            configs[key] = tmp;
        }
    }

    /// <summary>
    /// Returns null for an unknown key. decodeFromByteArray must have run first, or configs is
    /// still null.
    /// </summary>
    public BodilyConfigStruct getConfig(string str)
    {
        if (!configs.ContainsKey(str))
        {
            return null;
        }
        return configs[str];
    }
}

public class BodilyConfigStruct
{
    public int hasCenter;
    public int hasSize;
    protected Vector3 _center;
    protected Vector3 _size;

    public Vector3 center
    {
        set
        {
            _center = value;
        }

        get
        {
            // Only a flag of exactly 1 returns the stored vector. Any other value, including 0,
            // returns the base center.
            if (hasCenter == 1)
            {
                return _center;
            }
            else
            {
                return AnConst.BASE_CENTER;
            }
        }
    }

    public Vector3 size
    {
        set
        {
            _size = value;
        }
        get
        {
            if (hasSize == 1)
            {
                return _size;
            }
            else
            {
                return AnConst.BASE_SIZE;
            }
        }
    }

}
