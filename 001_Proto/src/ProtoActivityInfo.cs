/*
 * Holds one activity record as seven public members, each mirrored by one ProtoMessage slot in
 * m_field_list in declaration order. Serialize copies the members into their slots and then calls
 * serialize_stream. Deserialize clears with reset, lets unserialize_stream fill the slots and
 * copies them back. Dispose only hands the instance to ProtoFactory.
 */
using System;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 活动信息
    /// </summary>
    public class ProtoActivityInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 活动ID
        /// </summary>
        public int activity_id;
        /// <summary>
        /// 活动状态
        /// </summary>
        public int activity_state;
        /// <summary>
        /// 图标闪烁
        /// </summary>
        public int icon_bling;
        /// <summary>
        /// 开启结束时间
        /// </summary>
        public int left_time;
        /// <summary>
        /// 二次预览
        /// </summary>
        public int sub_value;
        /// <summary>
        /// 预览参数
        /// </summary>
        public string conf_str = "";
        /// <summary>
        /// 活动难度
        /// </summary>
        public int attend;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoActivityInfo()
        {
            // Seven matches slots 0 to 6, which reset, Serialize and Deserialize index directly.
            // It is assigned before init_fields and reset run. Adding a member means raising this
            // count and adding a matching slot in all three methods.
            m_field_size = 7;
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
        	// Each slot's type code is written together with the value property it pairs with in
        	// this class: 1 with int32_value here, and 7 with string_value for slot 5. Every reset
        	// rewrites the code as well as zeroing the value.
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	activity_id = 0;

            // 字段2的属性
            _field = m_field_list[1];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	activity_state = 0;

            // 字段3的属性
            _field = m_field_list[2];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	icon_bling = 0;

            // 字段4的属性
            _field = m_field_list[3];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	left_time = 0;

            // 字段5的属性
            _field = m_field_list[4];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	sub_value = 0;

            // 字段6的属性
            _field = m_field_list[5];
        	// conf_str and its slot reset to an empty string, not null, so Serialize passes a
        	// non-null string unless a caller assigns null to conf_str.
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	conf_str = "";

            // 字段7的属性
            _field = m_field_list[6];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	attend = 0;

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	// Passes this object to ProtoFactory under the literal name "ProtoActivityInfo". No
        	// member is cleared here; zeroing is done by reset.
        	ProtoFactory.Instance().recycle_instance("ProtoActivityInfo", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].int32_value = activity_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].int32_value = activity_state;
        	// 将变量数据拷贝到字段成员
        	m_field_list[2].int32_value = icon_bling;
        	// 将变量数据拷贝到字段成员
        	m_field_list[3].int32_value = left_time;
        	// 将变量数据拷贝到字段成员
        	m_field_list[4].int32_value = sub_value;
        	// 将变量数据拷贝到字段成员
        	m_field_list[5].string_value = conf_str;
        	// 将变量数据拷贝到字段成员
        	m_field_list[6].int32_value = attend;
        	
	        // Runs only after all seven members are copied into their slots. Calling it earlier
	        // would write whatever the slots held from the last reset or Deserialize.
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
        	// Read-back comes after reset and unserialize_stream. A slot the stream leaves
        	// untouched therefore yields 0 or "" rather than a value from earlier use of this
        	// object.
        	activity_id = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	activity_state = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[2];
        	icon_bling = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[3];
        	left_time = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[4];
        	sub_value = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[5];
        	conf_str = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[6];
        	attend = _field.int32_value;
        	
        }
    }
}
