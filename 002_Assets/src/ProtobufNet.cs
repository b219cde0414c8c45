/*
 * Converts ProtoMessage objects to and from bytes through the shared ProtoFactory. Serialize
 * returns the full stream contents, and unSerialize reads the whole array as the given type.
 */
using System;
using Proto;
   
public class ProtobufNet
{
	public static ProtoFactory protoSerializer = ProtoFactory.Instance();
    public static byte[] Serialize(ProtoMessage data)
    {
        byte[] result;
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
        {
            protoSerializer.Serialize(ms, data);
            result = ms.ToArray();
        }
        return result;
    }
    public static object unSerialize(byte[] data,Type type)
    {
        object result = null;
        // Any failure, including a null array, is logged through OutLog and gives null instead of
        // throwing.
        try
        {
            int length = data.Length;
            using (System.IO.Stream instream = new System.IO.MemoryStream(data, 0, length,true,true))
            {
                result =protoSerializer.Deserialize(instream, null, type);

            }
           
        }
        catch (Exception e)
        {
            OutLog.Log(e.ToString());
        }
        return result;
    }
}
