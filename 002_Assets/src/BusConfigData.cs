/*
 * Decodes a binary list of entries, each a float and a string, into a private list kept in stream
 * order. encodeFromJson returns null, so this config cannot be built from JSON.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class BusConfigData : IConfigDataBase
{
    private List<BusConfigStruct> _list;

    public byte[] encodeFromJson(System.Object obj)
    {
        return null;
    }

    public void decodeFromByteArray(ByteArray by)
    {
        _list = new List<BusConfigStruct>();
        by.readString();
        // Each entry is a Float32 followed by a string. Changing the read order breaks every entry
        // after the first.
        int len = by.readInt32();
        for (int i = 0; i < len; i++)
        {
            BusConfigStruct tmp = new BusConfigStruct();
            float p = by.readFloat32();
			
			tmp.p = p;
			
            string r = by.readString();
            tmp.r = r;
			
            _list.Add(tmp);
        }
    }
}
