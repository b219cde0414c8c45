/*
 * Holds a long id, an int color and a text content in three m_field_list slots. Serialize copies
 * them into the slots and calls serialize_stream; Deserialize resets, calls unserialize_stream and
 * copies back. Dispose only hands the object to ProtoFactory.
 */
using System;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 活动信息
    /// </summary>
    public class ProtoFlaunt : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 喊话ID
        /// </summary>
        public long flaunt_id;
        /// <summary>
        /// 喊话颜色
        /// </summary>
        public int color;
        /// <summary>
        /// 喊话内容
        /// </summary>
        public string content = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoFlaunt()
        {
            m_field_size = 3;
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
        	// flaunt_id is a long, so its slot uses code 2 with int64_value, while color uses code
        	// 1 and content uses code 7.
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	flaunt_id = 0;

            // 字段2的属性
            _field = m_field_list[1];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	color = 0;

            // 字段3的属性
            _field = m_field_list[2];
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	content = "";

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	ProtoFactory.Instance().recycle_instance("ProtoFlaunt", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].int64_value = flaunt_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].int32_value = color;
        	// 将变量数据拷贝到字段成员
        	m_field_list[2].string_value = content;
        	
	        // Called after the three copies so that current member values, not reset defaults, are
	        // written.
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
        	// Deserialize's reset ran first, so slots not set by the stream give 0 or "" here.
        	flaunt_id = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	color = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[2];
        	content = _field.string_value;
        	
        }
    }
}
