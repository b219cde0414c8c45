/*
 * Holds a six-slot progress record of four int members and two double amounts. Members are copied
 * into m_field_list slots before serialize_stream, and back out after unserialize_stream. reset
 * zeroes both sides; the constructor runs it after init_fields, and Deserialize runs it before
 * parsing. Dispose only hands the object to ProtoFactory.
 */
using System;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 领取进度
    /// </summary>
    public class ProtoExpRestore : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 活动id
        /// </summary>
        public int activity_id;
        /// <summary>
        /// 领取次数
        /// </summary>
        public int restore_count;
        /// <summary>
        /// 加领进度
        /// </summary>
        public int additional_restore_count;
        /// <summary>
        /// 普领经验
        /// </summary>
        public double ordinary_exp;
        /// <summary>
        /// 加领经验
        /// </summary>
        public double additional_exp;
        /// <summary>
        /// 加领标记
        /// </summary>
        public int flag;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoExpRestore()
        {
            // Six matches slots 0 to 5 indexed below. It is set before init_fields and reset run,
            // and must grow with any new slot.
            m_field_size = 6;
            // 初始化数据成员
            init_fields();
            // 初始化状态
            reset();
        }

        /// <summary>
        /// 清理状态
        /// </summary>
        public void reset()
        {
            // 字段1的属性
            ProtoField _field = m_field_list[0];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	activity_id = 0;

            // 字段2的属性
            _field = m_field_list[1];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	restore_count = 0;

            // 字段3的属性
            _field = m_field_list[2];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	additional_restore_count = 0;

            // 字段4的属性
            _field = m_field_list[3];
        	// The two amounts are doubles, so their slots use code 6 with double_value rather than
        	// code 1 with int32_value.
        	_field.field_type = 6;
        	_field.double_value = 0;
        	// 将变量数据拷贝到字段成员
        	ordinary_exp = 0;

            // 字段5的属性
            _field = m_field_list[4];
        	_field.field_type = 6;
        	_field.double_value = 0;
        	// 将变量数据拷贝到字段成员
        	additional_exp = 0;

            // 字段6的属性
            _field = m_field_list[5];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	flag = 0;

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	// Passes this object to ProtoFactory under the literal "ProtoExpRestore" without
        	// clearing any member.
        	ProtoFactory.Instance().recycle_instance("ProtoExpRestore", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].int32_value = activity_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].int32_value = restore_count;
        	// 将变量数据拷贝到字段成员
        	m_field_list[2].int32_value = additional_restore_count;
        	// 将变量数据拷贝到字段成员
        	m_field_list[3].double_value = ordinary_exp;
        	// 将变量数据拷贝到字段成员
        	m_field_list[4].double_value = additional_exp;
        	// 将变量数据拷贝到字段成员
        	m_field_list[5].int32_value = flag;
        	
	        // Writes only after all six members are copied into their slots, so the stream sees
	        // current values rather than those left by reset.
	        serialize_stream(stream);
        }

        /// <summary>
        /// 反序列化(基类的方法)
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            // 清理字段
            reset();
            // 先解析出字段
	        unserialize_stream(stream);
            // 引用类型申明
            ProtoField _field = null;
	        // 将字段数据拷贝到变量
        	_field = m_field_list[0];
        	activity_id = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	restore_count = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[2];
        	additional_restore_count = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[3];
        	// Double slots are read back without conversion, so fractional amounts survive. A slot
        	// the stream leaves unset reads as the 0 written by reset.
        	ordinary_exp = _field.double_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[4];
        	additional_exp = _field.double_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[5];
        	flag = _field.int32_value;
        	
        }
    }
}
