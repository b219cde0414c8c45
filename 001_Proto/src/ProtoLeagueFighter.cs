/*
 * Holds a fighter's name, sex and level in three slots, copied member to slot before
 * serialize_stream and slot to member after reset and unserialize_stream. Dispose only hands the
 * object to ProtoFactory.
 */
using System;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 军团参赛玩家
    /// </summary>
    public class ProtoLeagueFighter : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 角色名称
        /// </summary>
        public string role_name = "";
        /// <summary>
        /// 角色性别
        /// </summary>
        public int role_sex;
        /// <summary>
        /// 角色等级
        /// </summary>
        public int role_level;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoLeagueFighter()
        {
            // Three matches slots 0 to 2 and is set before init_fields and reset run.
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
        	// The name comes first here, so slot 0 uses code 7 with string_value and is reset to
        	// an empty string.
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	role_name = "";

            // 字段2的属性
            _field = m_field_list[1];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_sex = 0;

            // 字段3的属性
            _field = m_field_list[2];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_level = 0;

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	// Hands this object to ProtoFactory under the literal "ProtoLeagueFighter" without
        	// clearing members.
        	ProtoFactory.Instance().recycle_instance("ProtoLeagueFighter", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].string_value = role_name;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].int32_value = role_sex;
        	// 将变量数据拷贝到字段成员
        	m_field_list[2].int32_value = role_level;
        	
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
        	// Because reset ran before parsing, a name missing from the stream reads as "" rather
        	// than an earlier value.
        	role_name = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	role_sex = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[2];
        	role_level = _field.int32_value;
        	
        }
    }
}
