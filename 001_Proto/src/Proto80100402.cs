/*
 * Pooled message whose single slot holds a nested ProtoTeamer, applicant, taken from the factory
 * pool. reset resets it in place and lends it to slot 0.
 */
using System;
namespace Proto
{
public class Proto80100402:ProtoMessage, IDisposable, IObjectInPool
	{
		public ProtoTeamer applicant = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;//申请者信息
		
		public Proto80100402()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoTeamer";
			// applicant can be null here after the as-cast in the initialiser or in Deserialize;
			// in that case a fresh instance is requested from the factory.
			if(applicant != null)
			{
				applicant.reset();
			}
			else
			{
				applicant = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
			}
			field.object_value = applicant;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100402>("Proto80100402", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = applicant;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The old applicant goes through Dispose before the decoded object takes its place,
			// and the slot is nulled afterwards.
			if(applicant!=null)
			{
				applicant.Dispose();
			}
			applicant = field.object_value as ProtoTeamer;
			field.object_value = null;
		}
	}
 }
