/*
 * Decodes sound entries from a ByteArray into a dictionary keyed by id; encodeFromJson returns
 * null.
 */
using System.Collections.Generic;
public class SoundConfigData : IConfigDataBase
{
    public Dictionary<string, SoundStruct> configs;
    public byte[] encodeFromJson(object obj) { return null; }
    public void decodeFromByteArray(ByteArray by)
    {
        configs = new Dictionary<string, SoundStruct>();
        string name = by.readString();
        // Unlike the other tables, the count is read as int16.
        int i, numLine = by.readInt16();
        for (i = 0; i < numLine; i++)
        {
            SoundStruct s = new SoundStruct();
            string id = by.readString();
            // Ten int16 fields, then the file name, in a fixed order the writer must match.
            s.play_rate = by.readInt16();
            s.kind = by.readInt16();
            s.loop = by.readInt16();
            s.player_id = by.readInt16();
            s.unique = by.readInt16();
            s.px = by.readInt16();
            s.py = by.readInt16();
            s.delay_time = by.readInt16();
            s.maxDistance = by.readInt16();
            s.minDistance = by.readInt16();
            s.fileName = by.readString();
            s.id = id;
            // A duplicate id replaces the earlier entry.
            configs[id] = s;
        }
    }
}

/// <summary>
/// Holds one decoded sound entry; the numeric fields are int but are read as int16.
/// </summary>
public class SoundStruct
{
    public string id;
    public int play_rate;
    public int kind;
    public string fileName;
    public int loop;
    public int player_id;
    public int unique;
    public int px;
    public int py;
    public int delay_time;
    public int maxDistance;
    public int minDistance;
}
