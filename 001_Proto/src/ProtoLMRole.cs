/*
 * Holds one ranking entry in eight slots: a rank index, a long role id, two names and four int
 * values. Serialize copies each member into its m_field_list slot before serialize_stream.
 * Deserialize resets, parses with unserialize_stream and copies every slot back in the same index
 * order. Dispose only hands the object to ProtoFactory.
 */
using System;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 军神排行
    /// </summary>
    public class ProtoLMRole : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 军神下标
        /// </summary>
        public int rank_index;
        /// <summary>
        /// 角色ID
        /// </summary>
        public long role_id;
        /// <summary>
        /// 角色名称
        /// </summary>
        public string role_name = "";
        /// <summary>
        /// 军团名
        /// </summary>
        public string league_name = "";
        /// <summary>
        /// 角色战力
        /// </summary>
        public int role_force;
        /// <summary>
        /// 角色战力
        /// </summary>
        public int fight_score;
        /// <summary>
        /// 性别
        /// </summary>
        public int sex;
        /// <summary>
        /// 角色等级
        /// </summary>
        public int level;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoLMRole()
        {
            // Eight matches slots 0 to 7 used by reset and both copy methods. It is assigned
            // before init_fields and reset run.
            m_field_size = 8;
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
        	rank_index = 0;

            // 字段2的属性
            _field = m_field_list[1];
        	// role_id is the only long here, so slot 1 alone uses code 2 with int64_value; every
        	// other numeric slot uses code 1.
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_id = 0;

            // 字段3的属性
            _field = m_field_list[2];
        	// Both name slots use code 7 and reset to empty strings, not null.
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	role_name = "";

            // 字段4的属性
            _field = m_field_list[3];
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	league_name = "";

            // 字段5的属性
            _field = m_field_list[4];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_force = 0;

            // 字段6的属性
            _field = m_field_list[5];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	fight_score = 0;

            // 字段7的属性
            _field = m_field_list[6];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	sex = 0;

            // 字段8的属性
            _field = m_field_list[7];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	level = 0;

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	// Passes this object to ProtoFactory under the literal "ProtoLMRole"; no member is
        	// zeroed here.
        	ProtoFactory.Instance().recycle_instance("ProtoLMRole", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].int32_value = rank_index;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].int64_value = role_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[2].string_value = role_name;
        	// 将变量数据拷贝到字段成员
        	m_field_list[3].string_value = league_name;
        	// 将变量数据拷贝到字段成员
        	m_field_list[4].int32_value = role_force;
        	// 将变量数据拷贝到字段成员
        	m_field_list[5].int32_value = fight_score;
        	// 将变量数据拷贝到字段成员
        	m_field_list[6].int32_value = sex;
        	// 将变量数据拷贝到字段成员
        	m_field_list[7].int32_value = level;
        	
	        // Runs after all eight members are copied, so slot values match the members at call
	        // time.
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
        	rank_index = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	role_id = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[2];
        	role_name = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[3];
        	league_name = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[4];
        	role_force = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[5];
        	// role_force and fight_score are separate slots 4 and 5, read independently; neither
        	// is derived from the other.
        	fight_score = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[6];
        	sex = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[7];
        	level = _field.int32_value;
        	
        }
    }
}
