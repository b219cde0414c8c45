/*
 * Holds a league summary in four slots: a long index, a name, a level and a force value. Serialize
 * copies them into m_field_list before serialize_stream. Deserialize resets, parses with
 * unserialize_stream and copies back. Dispose only hands the object to ProtoFactory.
 */
using System;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 联盟
    /// </summary>
    public class ProtoSyncLeague : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 联盟索引
        /// </summary>
        public long league_index;
        /// <summary>
        /// 联盟名称
        /// </summary>
        public string league_name = "";
        /// <summary>
        /// 联盟等级
        /// </summary>
        public int league_level;
        /// <summary>
        /// 联盟战斗力
        /// </summary>
        public int force;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoSyncLeague()
        {
            // Four matches slots 0 to 3. It is assigned before init_fields and reset run.
            m_field_size = 4;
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
        	// league_index is a long, so slot 0 uses code 2 with int64_value. The name uses code 7
        	// and the two ints use code 1.
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	league_index = 0;

            // 字段2的属性
            _field = m_field_list[1];
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	league_name = "";

            // 字段3的属性
            _field = m_field_list[2];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	league_level = 0;

            // 字段4的属性
            _field = m_field_list[3];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	force = 0;

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	// Hands this object to ProtoFactory under the literal "ProtoSyncLeague"; members keep
        	// their values until reset.
        	ProtoFactory.Instance().recycle_instance("ProtoSyncLeague", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].int64_value = league_index;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].string_value = league_name;
        	// 将变量数据拷贝到字段成员
        	m_field_list[2].int32_value = league_level;
        	// 将变量数据拷贝到字段成员
        	m_field_list[3].int32_value = force;
        	
	        // Runs after the four copies, so the written slots hold the current members.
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
        	// Read after reset and unserialize_stream, so an absent slot yields 0 or "" instead of
        	// an earlier value.
        	league_index = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	league_name = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[2];
        	league_level = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[3];
        	force = _field.int32_value;
        	
        }
    }
}
