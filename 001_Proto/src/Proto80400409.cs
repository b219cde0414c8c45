/*
 * Sends six values through slots 0 to 5: status, award_id, a 64-bit exp_num, and escort, protect
 * and rob counters. Serialize and Deserialize address slots by index, so exp_num in slot 2 is the
 * only one read and written through int64_value; the rest use int32_value.
 */
using System;

namespace Proto {
public class Proto80400409 : ProtoMessage, IDisposable, IObjectInPool
{
	public int status;
	public int award_id;
	public long exp_num;
	public int escort_times;
	public int protect_times;
	public int rob_times;
	
	public Proto80400409()
	{
		// Six slots, one per public field, indexed 0 to 5 throughout.
		m_field_size = 6;
		init_fields();
		reset();
	}
	
	public void reset()
	{
		ProtoField pf = m_field_list[0];
		pf.field_type = 1;
		pf.int32_value = 0;
		status = 0;
		pf = m_field_list[1];
		pf.field_type = 1;
		pf.int32_value = 0;
		award_id = 0;
		pf = m_field_list[2];
		pf.field_type = 2;
		pf.int64_value = 0;
		exp_num = 0;
		pf = m_field_list[3];
		pf.field_type = 1;
		pf.int32_value = 0;
		escort_times = 0;
		pf = m_field_list[4];
		pf.field_type = 1;
		pf.int32_value = 0;
		protect_times = 0;
		pf = m_field_list[5];
		pf.field_type = 1;
		pf.int32_value = 0;
		rob_times = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80400409>("Proto80400409",this);
	}
	
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = status;
		m_field_list[1].int32_value = award_id;
		m_field_list[2].int64_value = exp_num;
		m_field_list[3].int32_value = escort_times;
		m_field_list[4].int32_value = protect_times;
		m_field_list[5].int32_value = rob_times;
		serialize_stream(stream);
	}
	
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first zeroes every slot, so any slot unserialize_stream does not set reads
		// back as zero.
		reset();
		unserialize_stream(stream);
		ProtoField pf = null;
		pf = m_field_list[0];
		status = pf.int32_value;
		pf = m_field_list[1];
		award_id = pf.int32_value;
		pf = m_field_list[2];
		exp_num = pf.int64_value;
		pf = m_field_list[3];
		escort_times = pf.int32_value;
		pf = m_field_list[4];
		protect_times = pf.int32_value;
		pf = m_field_list[5];
		rob_times = pf.int32_value;
	}
}
}
