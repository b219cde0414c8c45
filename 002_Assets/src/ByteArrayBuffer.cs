using System;
using System.Collections.Generic;

/// <summary>
/// Connection's receive buffer. The server's frames are [int32 len][int32 msgId][int32 errno][body]
/// (little-endian, len counting the bytes after itself, as the client's own frames do); split()
/// cuts out each whole frame as [msgId][errno][body], the packet ByteCode reads, and keeps a frame
/// that has only partly arrived for the next read.
/// </summary>
public class ByteArrayBuffer
{
	private byte[] buffer = new byte[4096];
	private int length = 0;

	public void clear()
	{
		length = 0;
	}

	public void pushByteArray(byte[] bytes)
	{
		if (length + bytes.Length > buffer.Length)
		{
			byte[] bigger = new byte[Math.Max(buffer.Length * 2, length + bytes.Length)];
			Array.Copy(buffer, 0, bigger, 0, length);
			buffer = bigger;
		}
		Array.Copy(bytes, 0, buffer, length, bytes.Length);
		length += bytes.Length;
	}

	/// <summary>
	/// The whole packets received so far, in order (an empty list when none is whole yet).
	/// </summary>
	public List<byte[]> split()
	{
		List<byte[]> packets = new List<byte[]>();
		int pos = 0;
		while (length - pos >= 4)
		{
			int len = BitConverter.ToInt32(buffer, pos);
			if (length - pos - 4 < len)
			{
				break;
			}
			byte[] packet = new byte[len];
			Array.Copy(buffer, pos + 4, packet, 0, len);
			packets.Add(packet);
			pos += 4 + len;
		}
		if (pos > 0)
		{
			Array.Copy(buffer, pos, buffer, 0, length - pos);
			length -= pos;
		}
		return packets;
	}
}
