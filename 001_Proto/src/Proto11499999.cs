/*
 * Carries a command name and five 32-bit parameters, with the string in slot 0 of m_field_list and
 * param1 to param5 in slots 1 to 5. Serialize copies every field into its slot and calls
 * serialize_stream; Deserialize resets the string to empty and the numbers to 0, runs
 * unserialize_stream and copies the slots back in the same order.
 */
using System;

namespace Proto
{
	///<summary>最高优先级的测试协议, 测试网关转发用, 以后不做任何改动</summary>
    public class Proto11499999 : ProtoMessage,IDisposable,IObjectInPool
    {
		///<summary>命令号名字</summary>
		public string  cmd_name = ""; 
		///<summary>参数1</summary>
		public int  param1; 
		///<summary>参数2</summary>
		public int  param2; 
		///<summary>参数3</summary>
		public int  param3; 
		///<summary>参数4</summary>
		public int  param4; 
		///<summary>参数5</summary>
		public int  param5; 

        public Proto11499999()
        {
            // Six slots are sized before init_fields, and reset runs afterwards because it writes
            // slots 0 to 5.
            this.m_field_size = 6;

            init_fields();
            reset();
        }
        public void reset()
        {
			// Only slot 0 is tagged PROTO_STRING and uses string_value; the five parameter slots
			// are PROTO_INT32 and use int32_value.
			ProtoField _cmd_name_field = m_field_list[0];
			_cmd_name_field.field_type = ProtoType.PROTO_STRING;
			_cmd_name_field.string_value = "";
			this.cmd_name = "";
			ProtoField _param1_field = m_field_list[1];
			_param1_field.field_type = ProtoType.PROTO_INT32;
			_param1_field.int32_value = 0;
			this.param1 = 0;
			ProtoField _param2_field = m_field_list[2];
			_param2_field.field_type = ProtoType.PROTO_INT32;
			_param2_field.int32_value = 0;
			this.param2 = 0;
			ProtoField _param3_field = m_field_list[3];
			_param3_field.field_type = ProtoType.PROTO_INT32;
			_param3_field.int32_value = 0;
			this.param3 = 0;
			ProtoField _param4_field = m_field_list[4];
			_param4_field.field_type = ProtoType.PROTO_INT32;
			_param4_field.int32_value = 0;
			this.param4 = 0;
			ProtoField _param5_field = m_field_list[5];
			_param5_field.field_type = ProtoType.PROTO_INT32;
			_param5_field.int32_value = 0;
			this.param5 = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11499999>("Proto11499999",this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// Each paramN goes to slot N, so param3, for example, is written to and read from slot
			// 3.
			m_field_list[0].string_value = this.cmd_name;
			m_field_list[1].int32_value = this.param1;
			m_field_list[2].int32_value = this.param2;
			m_field_list[3].int32_value = this.param3;
			m_field_list[4].int32_value = this.param4;
			m_field_list[5].int32_value = this.param5;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means an omitted cmd_name reads as empty and an omitted parameter as
            // 0.
            this.reset();

            this.unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
			this.cmd_name = _field.string_value;
            _field = m_field_list[1];
			this.param1 = _field.int32_value;
            _field = m_field_list[2];
			this.param2 = _field.int32_value;
            _field = m_field_list[3];
			this.param3 = _field.int32_value;
            _field = m_field_list[4];
			this.param4 = _field.int32_value;
            _field = m_field_list[5];
			this.param5 = _field.int32_value;
		}
    }
}
