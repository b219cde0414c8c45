/*
 * Holds one received packet split into an 8-byte head and a body. Connection.decodeSocketByteArray
 * fills it, and the head yields the message id from bytes 0–3 and the error code from bytes 4–7.
 */
using System;
using UnityEngine;

/** 
 * 内部服务器返回数据转换 （Len + body）格式 或者 （head + body ） 模式
*/

public class ByteCode
{
	private static byte[] _base_head = new byte[8];
	private static byte[] _base_body = new byte[1024];
	
	private byte[] _head;
	private byte[] _body;
	
	
	public ByteCode(int  body_length)
	{
		// Until setHead or setBody is called, every instance shares these two static arrays.
		_head = _base_head;
		_body = _base_body;
	}

	/** 获取消息ID
	*/
	public int getTypeId() {
		byte[] _head_buff = getHead();
		return BitConverter.ToInt32(_head_buff, 0);
	}

	/** 获取错误码
	*/
	public int getErrorCode() {
		byte[] _head_buff = getHead();
		return  BitConverter.ToInt32(_head_buff,4);
	}


	
	public byte[] getHead() {
		return _head;
	}
	
	public void setHead(byte[] value) {
		_head = value;
	}
	
	public byte[] getBody() {
		return _body;
	}
	
	public void setBody(byte[] value) {
		_body = value;
	}
	
	public int getLength() {
		return _head.Length + _body.Length;
	}
}
