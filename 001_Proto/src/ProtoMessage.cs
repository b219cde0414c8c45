using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// Base of every message. A message keeps one ProtoField per field in m_field_list: slot i is
	/// field number i+1 on the wire. Serialize copies the members into the slots and calls
	/// serialize_stream; Deserialize calls unserialize_stream and copies the slots back.
	/// </summary>
	public abstract class ProtoMessage
	{
		/// <summary>
		/// Field type codes held in ProtoField.field_type; 100 plus a base code is a list of it.
		/// </summary>
		public class DataType
		{
			public const ulong PB_INT32 = 1;
			public const ulong PB_INT64 = 2;
			public const ulong PB_STRING = 7;
			public const ulong PB_MESSAGE = 8;
			public const ulong PB_REPEATED_INT32 = 101;
			public const ulong PB_REPEATED_INT64 = 102;
			public const ulong PB_REPEATED_STRING = 107;
			public const ulong PB_REPEATED_MESSAGE = 108;
		}

		protected ulong m_field_size;

		protected List<ProtoField> m_field_list;

		public ProtoMessage()
		{
		}

		/// <summary>
		/// Makes m_field_size empty slots; m_field_size must be set first.
		/// </summary>
		protected virtual void init_fields()
		{
			m_field_list = new List<ProtoField>((int)m_field_size);
			for (ulong i = 0; i < m_field_size; i++)
			{
				m_field_list.Add(new ProtoField());
			}
		}

		public abstract void Serialize(ProtoWriterStream stream);

		public abstract void Deserialize(ProtoReaderStream stream);

		/// <summary>
		/// Writes every slot, defaults included, as field number slot+1. A list writes one key and
		/// value per element; a null nested message or list writes nothing.
		/// </summary>
		protected void serialize_stream(ProtoWriterStream stream)
		{
			for (int i = 0; i < m_field_list.Count; i++)
			{
				ProtoField field = m_field_list[i];
				ulong index = (ulong)i + 1;
				if (field.is_array())
				{
					IList list = field.object_value as IList;
					if (list == null)
					{
						continue;
					}
					for (int j = 0; j < list.Count; j++)
					{
						write_value(stream, index, field.base_field_type(), list[j]);
					}
					continue;
				}
				switch (field.field_type)
				{
					case 1:
					case 10:
						stream.write_proto_int32(index, field.int32_value);
						break;
					case 2:
						stream.write_proto_int64(index, field.int64_value);
						break;
					case 4:
						stream.write_proto_uint64(index, field.uint64_value);
						break;
					case 5:
						stream.write_proto_float(index, field.float_value);
						break;
					case 6:
						stream.write_proto_double(index, field.double_value);
						break;
					case 7:
						stream.write_proto_string(index, field.string_value);
						break;
					default:
						write_value(stream, index, field.field_type, field.object_value);
						break;
				}
			}
		}

		/// <summary>
		/// Writes one list element or object value (types 8 and 9) under the given base type.
		/// </summary>
		private static void write_value(ProtoWriterStream stream, ulong index, ulong base_type, object val)
		{
			switch (base_type)
			{
				case 1:
					stream.write_proto_int32(index, (int)val);
					break;
				case 10:
					stream.write_proto_int32(index, (bool)val ? 1 : 0);
					break;
				case 2:
					stream.write_proto_int64(index, (long)val);
					break;
				case 4:
					stream.write_proto_uint64(index, (ulong)val);
					break;
				case 5:
					stream.write_proto_float(index, (float)val);
					break;
				case 6:
					stream.write_proto_double(index, (double)val);
					break;
				case 7:
					stream.write_proto_string(index, val as string);
					break;
				case 8:
					ProtoMessage msg = val as ProtoMessage;
					if (msg != null)
					{
						stream.write_proto_message(index, msg);
					}
					break;
				case 9:
					byte[] bytes = val as byte[];
					if (bytes != null)
					{
						stream.write_proto_bytes(index, bytes, 0, bytes.Length);
					}
					break;
			}
		}

		/// <summary>
		/// Reads fields until the stream is used up. A type-8 slot gets a fresh instance from the
		/// factory, decoded from its field, or empty when the field does not come (an empty nested
		/// message is not written). A list slot gets a new list the first time its field comes (it
		/// still holds the member list from reset()); a list field that does not come keeps what
		/// reset() left. Fields beyond the slots, or whose wire type does not match the slot, are
		/// skipped by wire type.
		/// </summary>
		protected void unserialize_stream(ProtoReaderStream stream)
		{
			bool[] list_seen = new bool[m_field_list.Count];
			for (int i = 0; i < m_field_list.Count; i++)
			{
				if (m_field_list[i].field_type == DataType.PB_MESSAGE)
				{
					m_field_list[i].object_value = null;
				}
			}

			ulong flag_index = 0;
			ulong wire_type = 0;
			while (stream.readable_bytes() > 0)
			{
				stream.read_key(ref flag_index, ref wire_type);
				ProtoField field = null;
				if (flag_index >= 1 && flag_index <= (ulong)m_field_list.Count)
				{
					field = m_field_list[(int)(flag_index - 1)];
				}
				if (field == null || wire_type != wire_type_of(field.base_field_type()))
				{
					skip_value(stream, wire_type);
					continue;
				}

				if (field.is_array())
				{
					int slot = (int)(flag_index - 1);
					if (!list_seen[slot])
					{
						list_seen[slot] = true;
						field.object_value = new_list(field);
					}
					IList list = field.object_value as IList;
					object val = read_value(stream, field);
					if (list != null && val != null)
					{
						list.Add(val);
					}
					continue;
				}

				switch (field.field_type)
				{
					case 1:
					case 10:
						field.int32_value = stream.read_int32();
						break;
					case 2:
						field.int64_value = stream.read_int64();
						break;
					case 4:
						field.uint64_value = stream.read_uint64();
						break;
					case 5:
						field.float_value = stream.read_float();
						break;
					case 6:
						field.double_value = stream.read_double();
						break;
					case 7:
						field.string_value = stream.read_string();
						break;
					case 8:
						// A field sent twice: the later one wins, the earlier goes back to the pool.
						(field.object_value as IDisposable)?.Dispose();
						field.object_value = read_value(stream, field);
						break;
					case 9:
						field.object_value = stream.read_array_bytes();
						break;
					default:
						skip_value(stream, wire_type);
						break;
				}
			}

			for (int i = 0; i < m_field_list.Count; i++)
			{
				ProtoField field = m_field_list[i];
				if (field.field_type == DataType.PB_MESSAGE && field.object_value == null)
				{
					field.object_value = ProtoFactory.Instance().create_instance(field.field_type_name);
				}
			}
		}

		/// <summary>
		/// Reads one value of the slot's base type, boxed; a message comes from the factory by
		/// field_type_name, decoded from its own range of the buffer.
		/// </summary>
		private static object read_value(ProtoReaderStream stream, ProtoField field)
		{
			switch (field.base_field_type())
			{
				case 1:
					return stream.read_int32();
				case 10:
					return stream.read_int32() != 0;
				case 2:
					return stream.read_int64();
				case 4:
					return stream.read_uint64();
				case 5:
					return stream.read_float();
				case 6:
					return stream.read_double();
				case 7:
					return stream.read_string();
				case 9:
					return stream.read_array_bytes();
				case 8:
					int offset = 0;
					int len = 0;
					byte[] buffer = stream.read_message_byte(ref offset, ref len);
					ProtoMessage msg = ProtoFactory.Instance().create_instance(field.field_type_name);
					if (msg == null)
					{
						return null;
					}
					ProtoReaderStream reader = ProtoFactory.Instance().reader_pool().pop() as ProtoReaderStream;
					System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer ?? new byte[0], 0, buffer == null ? 0 : buffer.Length, false, true);
					reader.set_stream(ms, offset, len);
					msg.Deserialize(reader);
					reader.Dispose();
					return msg;
			}
			return null;
		}

		/// <summary>
		/// The list a decoded list slot gets: List of the base type, or of the message type named
		/// by field_type_name.
		/// </summary>
		private static IList new_list(ProtoField field)
		{
			switch (field.base_field_type())
			{
				case 1:
					return new List<int>();
				case 10:
					return new List<bool>();
				case 2:
					return new List<long>();
				case 4:
					return new List<ulong>();
				case 5:
					return new List<float>();
				case 6:
					return new List<double>();
				case 7:
					return new List<string>();
				case 9:
					return new List<byte[]>();
				case 8:
					ProtoMessage sample = ProtoFactory.Instance().create_instance(field.field_type_name);
					if (sample == null)
					{
						return new List<ProtoMessage>();
					}
					Type type = sample.GetType();
					(sample as IDisposable)?.Dispose();
					return Activator.CreateInstance(typeof(List<>).MakeGenericType(type)) as IList;
			}
			return new List<object>();
		}

		/// <summary>
		/// Wire type a base type code is written with: 0 varint, 1 eight bytes, 2 length-delimited,
		/// 5 four bytes.
		/// </summary>
		private static ulong wire_type_of(ulong base_type)
		{
			switch (base_type)
			{
				case 5:
					return 5;
				case 6:
					return 1;
				case 7:
				case 8:
				case 9:
					return 2;
			}
			return 0;
		}

		private static void skip_value(ProtoReaderStream stream, ulong wire_type)
		{
			switch (wire_type)
			{
				case 0:
					stream.read_uint64();
					break;
				case 1:
					stream.read_double();
					break;
				case 2:
					int offset = 0;
					int len = 0;
					stream.read_message_byte(ref offset, ref len);
					break;
				case 5:
					stream.read_float();
					break;
				default:
					// An unknown wire type has no known length: the rest cannot be read.
					stream.read_byte_array(new byte[stream.readable_bytes()], 0, stream.readable_bytes());
					break;
			}
		}
	}
}
