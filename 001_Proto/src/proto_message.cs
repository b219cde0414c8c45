/*
 * Reads and writes a protobuf-style wire format. Each field starts with a varint key that holds
 * the field index shifted left by three, with the wire type in the low three bits. The key is
 * followed by a varint, a fixed 4- or 8-byte value, or a varint length and that many bytes.
 * ProtoReaderStream reads straight out of a MemoryStream's underlying buffer, between a read
 * cursor and an end mark, without copying the stream. ProtoWriterStream encodes into a pooled byte
 * block that grows through ProtoFactory's block pool, and Flush moves the pending bytes to the
 * MemoryStream or, length-prefixed, into another writer. Both streams go back to ProtoFactory
 * pools on Dispose.
 */
using System;
using System.IO;

namespace Proto
{
	/// <summary>
	/// reset clears an instance so it can be reused; the constructors shown here also call it.
	/// </summary>
	public interface IObjectInPool
	{
		void reset();
	}
	
	public interface IPool
	{
		/// <summary>
		/// Returns Object, so callers cast the result, as write_proto_message does with as.
		/// </summary>
		Object pop();
	}

	/// <summary>
	/// Decodes fields from the bytes between m_read_count and m_write_count of a MemoryStream's
	/// buffer. A set_stream overload must run before any read, because reset leaves the buffer
	/// null.
	/// </summary>
	public class ProtoReaderStream:IObjectInPool, IDisposable
	{
		//源
		private MemoryStream m_stream;
		/// <summary>
		/// Index of the next byte to read in m_io_buffer; reads only move it forward.
		/// </summary>
		private int m_read_count;
		//目标
		private int m_write_count;
		private byte[] m_io_buffer;//直接用MemoryStream.GetBuffer();

		public ProtoReaderStream()
		{ reset();}

		/// <summary>
		/// Pushes the reader back into the factory's reader pool; the MemoryStream itself is not
		/// closed here.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().reader_pool().push(this);
		}

		public void reset()
		{
			m_stream = null;
			m_read_count = 0;
			m_write_count = 0;
			m_io_buffer = null;
		}

		public void set_stream( MemoryStream stream)
		{
			// Reading spans 0 up to Length, so any spare capacity past Length in the GetBuffer
			// array is never read.
			m_stream = stream;
			//防止更改MemoryStream的大小，相同大小，直接用GetBuffer()OK
			m_io_buffer = stream.GetBuffer();
			m_read_count = 0;
			m_write_count = (int)m_stream.Length;
		}

		/// <summary>
		/// 为后台线程准备
		/// </summary>
		public void set_stream(MemoryStream stream, int offset, int length)
		{
			// Both cursors are clamped into the buffer. A 100-byte buffer with offset 90 and
			// length 20 gives read 90 and end 110, clamped to 100, so 10 bytes are readable. The
			// limit is the GetBuffer array length, not the stream's Length.
			m_stream = stream;

			m_io_buffer = stream.GetBuffer();

			m_read_count = offset;
			if (m_read_count < 0)
			{
				m_read_count = 0;
			}

			if (m_read_count > m_io_buffer.Length)
			{
				m_read_count = m_io_buffer.Length;
			}
			m_write_count = length + m_read_count;
			if (m_write_count < 0)
			{
				m_write_count = 0;
			}
			if (m_write_count > m_io_buffer.Length)
			{
				m_write_count = m_io_buffer.Length;
			}
		}

		public int readable_bytes()
		{
			// The read methods cap their lengths with this value before they touch the buffer.
			return m_write_count - m_read_count;
		}

		public byte read_byte()
		{
			// There is no bounds check here; the varint loops call it only while readable_bytes is
			// positive.
			return m_io_buffer[m_read_count++];
		}

		public int read_byte_array(byte[] data, int offset, int max_count)
		{
			// Copies at most max_count bytes, limited both by the room left in data after offset
			// and by the readable bytes. It returns the number copied, and returns 0 when either
			// limit is zero or negative.
			int read_num = max_count;
			if (read_num + offset > data.Length)
			{
				read_num = data.Length - offset;
			}

			int can_read = readable_bytes();
			if (read_num > can_read)
			{
				read_num = can_read;
			}
			if (read_num <= 0)
			{
				return 0;
			}
			//拷贝
			Buffer.BlockCopy(m_io_buffer, m_read_count, data, offset, read_num);
			m_read_count += read_num;
			return read_num;
		}

		public string debug_string()
		{
			System.Text.StringBuilder stb = new System.Text.StringBuilder();
			// Hex of the whole MemoryStream via ToArray, regardless of the read position.
			byte[] buff = m_stream.ToArray();
			for( int i=0; i<buff.Length; i++)
			{
				stb.Append(buff[i].ToString("X2"));
			}
			return stb.ToString();
		}

		public void read_key(ref ulong flag_index, ref ulong proto_type)
		{
			// Splits a key varint: the low 3 bits are the wire type and the rest is the field
			// index. Key 0x08 gives index 1, type 0.
			ulong val = unserialize_uint64_base128();
			proto_type = val & 0x7;
			flag_index = (val >> 3);
		}

		public int read_int32()
		{
			return unserialize_int32_base128();
		}

		public Int64 read_int64()
		{
			return unserialize_int64_base128();
		}

		public UInt32 read_uint32()
		{
			return unserialize_uint32_base128();
		}

		public UInt64 read_uint64()
		{
			return unserialize_uint64_base128();
		}

		public float read_float()
		{
			// If fewer than 4 bytes remain, the unread part of the temp array stays zero.
			// BitConverter uses the machine byte order, the same as write_float.
			byte[] bytes = new byte[4];
			read_byte_array(bytes, 0, 4);
			return BitConverter.ToSingle(bytes, 0);
		}

		public double read_double()
		{
			byte[] bytes = new byte[8];
			read_byte_array(bytes, 0, 8);
			return BitConverter.ToDouble(bytes, 0);
		}

		public string read_string()
		{
			// Reads a varint byte count, then decodes that many UTF-8 bytes straight from the
			// buffer. A non-positive count gives an empty string, and a count larger than what
			// remains is cut to the remaining bytes.
			int str_len = read_int32();
			if (str_len <= 0)
			{
				return "";
			}

			//数据不够
			if (readable_bytes() < str_len)
			{
				str_len = readable_bytes();
			}

			string ret = System.Text.Encoding.UTF8.GetString(m_io_buffer, m_read_count, str_len);
			m_read_count += str_len;
			return ret;
		}

		public byte[] read_message_byte(ref int offset, ref int len)
		{
			// Reads a length prefix and skips that many bytes without copying. The returned array
			// is the stream's underlying buffer, and the payload sits at offset for len bytes.
			// Returns null when the prefix is zero or negative.
			len = read_int32();
			if (len <= 0)
			{
				return null;
			}

			//数据不够
			if (readable_bytes() < len)
			{
				len = readable_bytes();
			}

			//直接复制指针
			offset = m_read_count;
			m_read_count += len;
			return m_io_buffer;
		}

		/// <summary>
		/// 字节数据反序列化
		/// </summary>
		public byte[] read_array_bytes()
		{
			// Unlike read_message_byte, this copies the payload into a new array sized to the
			// prefix, clipped to the readable bytes.
			int count = read_int32();
			if (count <= 0)
			{
				return null;
			}

			//数据不够
			if (readable_bytes() < count)
			{
				count = readable_bytes();
			}
			byte[] bytes = new byte[count];
			read_byte_array(bytes, 0, count);

			return bytes;
		}

		/// <summary>
		/// base128 无符号
		/// </summary>
		private UInt64 unserialize_uint64_base128()
		{
			// Little-endian base 128: each byte adds its low 7 bits at shift*7, and a clear high
			// bit ends the value. Bytes AC 02 give 0x2C + (0x02 << 7) = 300. If the data runs out,
			// the loop stops early and returns what it has gathered.
			UInt64 value = 0;
			ulong tmp = 0;
			int shift = 0;

			while (readable_bytes() > 0)
			{
				tmp = read_byte();
				value |= (tmp & 0x7f) << (shift++ * 7);
				if ((tmp & 0x80) == 0)
				{
					break;
				}
			}
			return value;
		}

		/// <summary>
		/// base128 有符号
		/// </summary>
		private Int64 unserialize_int64_base128()
		{
			// Same loop on a signed value. The ten-byte encoding of -1 (nine FF bytes, then 01)
			// puts the final 1 at shift 63, which sets the sign bit and yields -1.
			Int64 value = 0;
			Int64 tmp = 0;
			int shift = 0;

			while (readable_bytes() > 0)
			{
				tmp = read_byte();
				value |= (tmp & 0x7f) << (shift++ * 7);
				if ((tmp & 0x80) == 0)
				{
					break;
				}
			}
			return value;
		}

		private UInt32 unserialize_uint32_base128()
		{
			// The 32-bit readers decode the full 64-bit varint and then truncate, so a negative
			// int32 written as ten bytes reads back correctly.
			return (uint)unserialize_int64_base128();
		}

		private int unserialize_int32_base128()
		{
			return (int)unserialize_int64_base128();
		}

	}

	/// <summary>
	/// Encodes into m_io_buffer, where m_read_count up to m_write_count is the pending data.
	/// set_stream must run first to obtain a block, and the encoded bytes reach a MemoryStream only
	/// when Flush is called.
	/// </summary>
	public class ProtoWriterStream:IObjectInPool, IDisposable
	{
		//灵活的内存池
		//主要目的，需要的时候float,double,Int64,UInt64 -->byte[]
		private MemoryStream m_stream;
		/// <summary>
		/// Block from the factory's block pool; ensure_space swaps it for a larger pooled block,
		/// and reset pushes it back.
		/// </summary>
		private byte[] m_io_buffer;
		private int m_read_count, m_write_count;

		public ProtoWriterStream()
		{reset();}

		public void Dispose()
		{
			ProtoFactory.Instance().writer_pool().push(this);
		}

		public void reset()
		{
			m_stream = null;
			// Once the block is returned, the writer has no buffer until set_stream pops a new
			// one.
			if (m_io_buffer != null)
			{
				ProtoFactory.Instance().block_pool().push(m_io_buffer);
			}
			m_io_buffer = null;
			m_read_count = 0;
			m_write_count = 0;
		}

		public void set_stream( MemoryStream stream)
		{
			m_stream = stream;
			// stream may be null when the writer only collects bytes for another writer, as in
			// write_proto_message. A non-null stream is rewound to position 0.
			if (m_stream != null)
			{
				m_stream.Seek(0, SeekOrigin.Begin);
			}
			m_io_buffer = ProtoFactory.Instance().block_pool().pop(1024);
			m_read_count = 0;
			m_write_count = 0;

		}

		/// <summary>
		/// 把buffer写到stream流
		/// </summary>
		public void Flush()
		{
			//防空指针
			if (m_stream == null || m_io_buffer == null)
			{
				return;
			}
			//m_read_count < m_write_count
			if (m_read_count < m_write_count)
			{
				// Copies the pending bytes to the stream and marks them consumed, so a second
				// Flush writes nothing more.
				m_stream.Write(m_io_buffer, m_read_count, readable_bytes());
				m_read_count = m_write_count;
			}
		}

		/// <summary>
		/// 比较坑，要Flush，不能直接依赖stream得到的写入结果，stream不大可能带序列号(顺序好)，m_read_count, m_write_count会被累加的
		/// </summary>
		public void Flush(ProtoWriterStream stream)
		{
			//防空指针
			if (m_io_buffer == null)
			{
				return;
			}
			//m_read_count < m_write_count
			if (m_read_count < m_write_count)
			{
				// Appends the pending bytes to the target writer as a varint length plus the
				// bytes; this writer's own cursors are left unchanged.
				stream.write_message_byte(m_io_buffer, m_read_count, readable_bytes());
			}
		}

		public int writable_bytes()
		{
			return m_io_buffer.Length - m_write_count;
		}

		public int readable_bytes()
		{
			return m_write_count - m_read_count;
		}

		public void ensure_space(int need_len)
		{
			// Grows in whole 1024-byte steps above the current size. With a 1024-byte buffer, 1000
			// bytes written and need_len 100, writable is 24 and the new size is (76/1024 +
			// 1)*1024 + 1024 = 2048. Only bytes 0 up to m_write_count are copied across.
			int writable = writable_bytes();
			if ( need_len <= writable_bytes())
			{
				//写得下
				return;
			}
			//扩展缓冲
			int need_size = ((need_len - writable)/1024 + 1)*1024 + m_io_buffer.Length;
			//溢出有上限int.MaxValue
			if (need_size < 0)
			{
				need_size = int.MaxValue;
			}
			//从池子里取
			byte[] temp = ProtoFactory.Instance().block_pool().pop(need_size);
			//新拷贝旧数据
			Buffer.BlockCopy(m_io_buffer, 0, temp, 0, m_write_count);
			//用完回收
			ProtoFactory.Instance().block_pool().push(m_io_buffer);
			//重置
			m_io_buffer = temp;

		}

		public string debug_string()
		{
			System.Text.StringBuilder stb = new System.Text.StringBuilder();
			// Hex of only the bytes that have not yet been flushed.
			for(long i=m_read_count; i<m_write_count; i++)
			{
				stb.Append(m_io_buffer[i].ToString("X2"));
			}
			return stb.ToString();
		}

		/// <summary>
		/// 写proto协议:int32
		/// </summary>
		public void write_proto_int32(ulong index, int val)
		{
			// The integer writers use protobuf wire type 0 (varint); float uses 5, double 1, and
			// strings, bytes and nested messages 2.
			write_key(index, 0);
			write_int32(val);
		}

		/// <summary>
		/// 写proto协议:int64
		/// </summary>
		public void write_proto_int64(ulong index, Int64 val)
		{
			write_key(index, 0);
			write_int64(val);
		}

		/// <summary>
		/// 写proto协议:uint32
		/// </summary>
		public void write_protoe_uint32(ulong index, UInt32 val)
		{
			write_key(index, 0);
			write_uint32(val);
		}

		/// <summary>
		/// 写proto协议:uint64
		/// </summary>
		public void write_proto_uint64(ulong index, UInt64 val)
		{
			write_key(index, 0);
			write_uint64(val);
		}

		/// <summary>
		/// 写proto协议:float
		/// </summary>
		public void write_proto_float(ulong index, float val)
		{
			write_key(index, 5);
			write_float(val);
		}

		/// <summary>
		/// 写proto协议:double
		/// </summary>
		public void write_proto_double(ulong index, double val)
		{
			write_key(index, 1);
			write_double(val);
		}

		/// <summary>
		/// 写proto协议:string
		/// </summary>
		public void write_proto_string(ulong index, string val)
		{
			write_key(index, 2);
			write_string(val);
		}

		public void write_proto_bytes(ulong index, byte[] data, int offset, int count)
		{
			write_key(index, 2);
			write_message_byte(data, offset, count);
		}

		public void write_proto_message(ulong index, ProtoMessage msg)
		{
			// Serializes msg into a pooled writer that has no stream, then copies its bytes here
			// as a length-delimited field. A message that encodes to nothing writes no key at all,
			// so the field is absent on the wire.
			ProtoWriterStream stream = ProtoFactory.Instance().writer_pool().pop() as ProtoWriterStream;
			stream.set_stream(null);
			msg.Serialize(stream);

			//空对象不序列化
			if (stream.readable_bytes() > 0)
			{
				write_key(index, 2);
				stream.Flush(this);
			}
			//回收
			stream.Dispose();
		}

		/// <summary>
		/// base128无符号 性能优化比较好
		/// </summary>
		private void serialize_uint64_base128(ulong val)
		{
			//至少10byte
			ensure_space(10);
			// Seven bits per byte, with the high bit set on every byte but the last, so 300
			// becomes AC 02. Ten bytes cover 64 bits, which is why 10 bytes are reserved first.
			while (val > 0x7FUL)
			{
				m_io_buffer[m_write_count++] = (byte)((val & 0x7F) | 0x80);
				val = val >> 7;
			}
			m_io_buffer[m_write_count++] = (byte)val;
		}

		private void serialize_uint32_base128(UInt32 val)
		{
			serialize_uint64_base128(val);
		}

		private void serialize_int32_base128(int val)
		{
			serialize_int64_base128(val);
		}

		/// <summary>
		/// base128有符号 性能优化比较好
		/// </summary>
		private void serialize_int64_base128(Int64 val)
		{
			ensure_space(10);
			// The mask after each shift clears the sign bits that the arithmetic shift copies in,
			// so negative values terminate. -1 writes FF and leaves 57 one-bits, which become
			// eight FF bytes and a final 01: ten bytes in all.
			while ((val & ~0x7FL) != 0)
			{
				m_io_buffer[m_write_count++] = (byte)((val & 0x7F) | 0x80);
				val = val >> 7;
				val = val & 0x01FFFFFFFFFFFFFF;
			}
			m_io_buffer[m_write_count++] = (byte)val;
		}

		private void write_key(ulong flag_index, ulong proto_type)
		{
			// Index 1 with wire type 2 gives (1 << 3) | 2 = 0x0A.
			ulong val = (flag_index << 3) | proto_type;
			serialize_uint64_base128(val);
		}

		private void write_int32(int val)
		{
			serialize_int32_base128(val);
		}

		private void write_int64(Int64 val)
		{
			serialize_int64_base128(val);
		}

		private void write_uint32(UInt32 val)
		{
			serialize_uint32_base128(val);
		}

		private void write_uint64(UInt64 val)
		{
			serialize_uint64_base128(val);
		}

		private void write_float(float val)
		{
			ensure_space(4);
			// GetBytes uses the machine byte order, the same as read_float and read_double.
			byte[] bytes = System.BitConverter.GetBytes(val);
			Buffer.BlockCopy(bytes, 0, m_io_buffer, m_write_count, 4);
			m_write_count += 4;
		}

		private void write_double(double val)
		{
			ensure_space(8);
			byte[] bytes = System.BitConverter.GetBytes(val);
			Buffer.BlockCopy(bytes, 0, m_io_buffer, m_write_count, 8);
			m_write_count += 8;
		}

		private void write_string(string val)
		{
			int byte_count = 0;

			// A null string writes a zero length, which read_string reads back as an empty string.
			if (val == null)
			{
				serialize_int32_base128(0);  //这里是写string byte长度兼容处理方式。
				return;
			}

			byte_count = System.Text.Encoding.UTF8.GetByteCount(val);
			// Room for both the prefix and the UTF-8 bytes is reserved first, so the prefix write
			// cannot grow the buffer and GetBytes can encode straight into m_io_buffer at
			// m_write_count.
			ensure_space(byte_count + 10);
			serialize_int32_base128(byte_count);  //这里是写string byte长度兼容处理方式。

			byte_count = System.Text.Encoding.UTF8.GetBytes(val, 0,val.Length, m_io_buffer, m_write_count);
			m_write_count += byte_count;
		}
		/// <summary>
		/// 指针[byteData.Get(), 两个指针，一个是真实的指针，一个是[偏移，字符串位置，空间长度]
		/// </summary>
		private void write_message_byte(byte[] data, int offset, int count)
		{
			// A null array writes a zero length and no bytes. A count that runs past the end of
			// data is cut to what remains after offset, and a negative result becomes 0.
			int byte_count = count;//字节数
			//防空错
			if (data == null)
			{
				byte_count = 0;
			}
			else
			{
				//边界检验[lock,C/C++自己考虑]
				if (data.Length < byte_count + offset)
				{
					byte_count = data.Length - offset;
				}
				//necessary
				if (byte_count < 0)
				{
					byte_count = 0;
				}
			}
			ensure_space(byte_count + 10);

			serialize_int32_base128(byte_count);  //这里是写string byte长度兼容处理方式。
			// 有可能是空
			if (data != null)
			{
				Buffer.BlockCopy(data, offset, m_io_buffer, m_write_count, byte_count);
				m_write_count += byte_count;
			}
		}
	};
};
