///auto generated

using System;
namespace Proto
{
	/// <summary>
	/// Pooled message with five slots: flag, name, stage, score and reward_id, all 32-bit integers
	/// except name, which is a string.
	/// </summary>
	public class Proto80100505 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 flag;
		public string name = "";
		public Int32 stage;
		public Int32 score;
		public Int32 reward_id;
		public Proto80100505()
			: base()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			flag = 0;
			field = m_field_list[1];
			// Type code 7 pairs with string_value; after reset, name and its slot both hold empty
			// strings rather than null.
			field.field_type = 7;
			field.string_value = "";
			name = "";
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			stage = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			score = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			reward_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80100505", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// All five slots are refreshed in index order before serialize_stream; a new field
			// needs a slot index, a reset entry, and a copy here and in Deserialize.
			m_field_list[0].int32_value = flag;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = stage;
			m_field_list[3].int32_value = score;
			m_field_list[4].int32_value = reward_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first, so each of the five values is 0 or empty unless the stream sets
			// its slot.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			flag = field.int32_value;
			field = m_field_list[1];
			name = field.string_value;
			field = m_field_list[2];
			stage = field.int32_value;
			field = m_field_list[3];
			score = field.int32_value;
			field = m_field_list[4];
			reward_id = field.int32_value;
		}
	}
}
