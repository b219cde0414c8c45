/*
 * Reads values in sequence from a byte array, moving pos past each one; BitConverter uses the
 * platform's byte order. A byte list is an Int32 length followed by that many bytes, and a string
 * is an Int16 length followed by UTF-8 bytes, the same layout WriteByteArray writes. A null array
 * becomes empty, so any read on it throws.
 */
using UnityEngine;
using System;
using System.Text;

public class ByteArray
{
	public byte[] bytes;
	public int pos = 0;
	
	public ByteArray(byte[] bytes)
	{
		if(bytes == null)
		{
			this.bytes = new byte[0];
		}else
		{
			this.bytes = bytes;
		}
	}

	public Int32 readInt32()
	{
		Int32 value = BitConverter.ToInt32(bytes,pos);
		pos+=4;
		return value;
	}

	public byte[] readByteList()
	{
		int length = readInt32();
		byte[] tb = new byte[length];
		Array.Copy(bytes,pos,tb,0,length);
		pos+=length;
		return tb;
	}

	public Int32 readInt16()
	{
		Int32 value = BitConverter.ToInt16(bytes,pos);
		pos+=2;
		return value;
	}

	public Int32 readInt8()
	{
		Int32 value = bytes[pos];
		pos ++;
		return value;
	}

	public byte readByte()
	{
		byte value = bytes[pos];
		pos ++;
		return value;
	}

	public bool readBool()
	{
		bool value = BitConverter.ToBoolean(bytes,pos);
		pos ++;
		return value;
	}

	public float readFloat32()
	{
		System.Single value = BitConverter.ToSingle(bytes,pos);
		pos += 4;
		return value;
	}

	public string readString()
	{
		int len = readInt16();
		string value = Encoding.UTF8.GetString(bytes,pos,len);
		pos += len;
		return value;
	}
}
