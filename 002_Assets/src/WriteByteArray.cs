using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;

/// <summary>
/// Counterpart of ByteArray, with the same BitConverter byte order and length prefixes, so each
/// write reads back with the matching read.
/// </summary>
public class WriteByteArray
{
	private List<byte> byteSource=new List<byte>();

	public WriteByteArray ()
	{
	}

	public void clear(){
		byteSource.Clear();
	}

	public byte[] getBytes(){
		return byteSource.ToArray();
	}

	/**
	 * Writes the length as a 32-bit integer, followed by the bytes.
	 */
	public void writeByteList(byte[] bytes){
		writeInt32(bytes.Length);
		byteSource.AddRange(bytes);
	}

	/**
	 * Writes a Boolean value. A single byte is written according to the value parameter, 
	 * either 1 if true or 0 if false.
	 */
	public void writeBoolean(bool val){
		// BitConverter writes a bool as one byte.
		byte[] list = BitConverter.GetBytes(val);
		byteSource.AddRange(list);
	}
	
	/** 将一个 32 位带符号的整数写入字节流。 */
	public void writeInt32(int val){
		byteSource.AddRange(BitConverter.GetBytes(val));
	}
	
	/** 将一个 16 位带符号的整数写入字节流 */
	public void writeInt16(Int16 val){
		byteSource.AddRange(BitConverter.GetBytes(val));
	}

	public void writeBool(bool val){
		byteSource.AddRange(BitConverter.GetBytes(val));
	}
	
	/** 在字节流中写入一个字节。 */
	public void writeByte(byte val){
		byteSource.Add(val);
	}
	
	public void writeString(string str){
		byte[] tp =Encoding.UTF8.GetBytes(str);
		// Strings must encode to at most 32767 bytes to fit the signed 16-bit prefix.
		Int16 length =(short) tp.Length;
		writeInt16(length);
		byteSource.AddRange(tp);
	}
}
