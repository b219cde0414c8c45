/*
 * Holds a list of file entries, each with a name, a sort group and a type, encoded from JSON and
 * decoded from binary. After decoding, callers fetch the entries of group 1 or group 2 in stream
 * order, or look up a single entry by file name. Unknown names return one shared fallback entry
 * instead of null.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

// first scene config
public class FirstConfigData : IConfigDataBase
{
    public List<FirstConfigStruct> fileList;
    /// <summary>
    /// getFileData returns this single instance for every miss, so a change a caller makes to it is
    /// seen by later misses.
    /// </summary>
    private FirstConfigStruct staticFcs = new FirstConfigStruct();

    public byte[] encodeFromJson(System.Object obj)
    {
        WriteByteArray writer = new WriteByteArray();
        writer.writeString("");
        Dictionary<string, System.Object> keyValues = obj as Dictionary<string, System.Object>;
        writer.writeInt32(keyValues.Count);
        foreach (KeyValuePair<string, System.Object> kv in keyValues)
        {
            writer.writeString(kv.Key);
            // sort and type are cast to short to match the Int16 reads in decodeFromByteArray.
            // Values outside -32768 to 32767 wrap.
            writer.writeInt16((short)JsonUtil.getInt(kv.Value, "sort"));
            writer.writeInt16((short)JsonUtil.getInt(kv.Value, "type"));
        }

        return writer.getBytes();
    }

    public void decodeFromByteArray(ByteArray by)
    {
        // Because sort is set here and not at construction, the fallback carries sort -1 only
        // after a decode has run.
        staticFcs.sort = -1;

        fileList = new List<FirstConfigStruct>();
        by.readString();
        int len = by.readInt32();
        for (int i = 0; i < len; i++)
        {
            FirstConfigStruct tmp = new FirstConfigStruct();
            tmp.fileName = by.readString();
            tmp.sort = by.readInt16();
            tmp.type = by.readInt16();
            fileList.Add(tmp);
        }
    }

    /// <summary>
    /// Builds a new list of the entries with sort 1 on each call. fileList must have been decoded
    /// first, or it is still null.
    /// </summary>
    public List<FirstConfigStruct> getFirstFileList()
    {
        List<FirstConfigStruct> list = new List<FirstConfigStruct>();
        for (int i = 0; i < fileList.Count; i++)
        {
            if (fileList[i].sort == 1)
            {
                list.Add(fileList[i]);
            }
        }

        return list;
    }

    public List<FirstConfigStruct> getSecondFileList()
    {
        List<FirstConfigStruct> list = new List<FirstConfigStruct>();
        for (int i = 0; i < fileList.Count; i++)
        {
            if (fileList[i].sort == 2)
            {
                list.Add(fileList[i]);
            }
        }

        return list;
    }

    /// <summary>
    /// A linear scan that returns the first match, so later entries with the same name are never
    /// returned.
    /// </summary>
    public FirstConfigStruct getFileData(string name)
    {
        for (int i = 0; i < fileList.Count; i++)
        {
            if (fileList[i].fileName == name)
            {
                return fileList[i];
            }
        }

        return staticFcs;
    }
}
