/*
 * Holds a role id and a ready flag in two slots, storing the flag as an int so it can go through
 * the same int32_value path as other scalars. Serialize copies then calls serialize_stream;
 * Deserialize resets, parses, then copies back.
 */
using System;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 角色准备状态
    /// </summary>
    public class ProtoFBReadyInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 角色id
        /// </summary>
        public long role_id;
        /// <summary>
        /// 是否准备
        /// </summary>
        public bool is_ready;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoFBReadyInfo()
        {
            m_field_size = 2;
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
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_id = 0;

            // 字段2的属性
            _field = m_field_list[1];
        	// The bool slot uses code 10 but keeps its value in int32_value, with false stored as
        	// 0.
        	_field.field_type = 10;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	is_ready = false;

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	ProtoFactory.Instance().recycle_instance("ProtoFBReadyInfo", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].int64_value = role_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].int32_value = is_ready?1:0;
        	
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
        	role_id = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	// Any non-zero int reads as true. For example, 1 or 2 both give true, and 0 or a slot
        	// left at reset's 0 gives false.
        	is_ready = _field.int32_value==0?false:true;
        	
        }
    }
}
