/*
 * Converts an error-code table from JSON to binary and decodes the binary form into a map from
 * numeric code to message. encodeFromJson writes exactly the layout that decodeFromByteArray
 * reads: a header string, an Int32 count, and then an Int32 code and a string for each entry.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

// error code config
public class ErrorCodeConfigData : IConfigDataBase
{
    public Dictionary<int, string> configs;

    public byte[] encodeFromJson(System.Object obj)
    {
        // The leading empty string fills the slot of the header string that decode skips.
        WriteByteArray writer = new WriteByteArray();
        writer.writeString("");
        Dictionary<string, System.Object> keyValues = obj as Dictionary<string, System.Object>;
        writer.writeInt32(keyValues.Count);
        foreach (KeyValuePair<string, System.Object> kv in keyValues)
        {
            // Every JSON key must parse as an integer, or int.Parse throws and no bytes are
            // produced.
            writer.writeInt32(int.Parse(kv.Key));
            writer.writeString(kv.Value.ToString());
        }

        return writer.getBytes();
    }

    public void decodeFromByteArray(ByteArray by)
    {
        configs = new Dictionary<int, string>();
        by.readString();
        int len = by.readInt32();
        for (int i = 0; i < len; i++)
        {
            int number = by.readInt32();
            string str = by.readString();
            // Add throws on a duplicate code, whereas an indexer assignment would overwrite it.
            configs.Add(number, str);
        }
    }
}
