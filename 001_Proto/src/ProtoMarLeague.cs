/*
 * Holds one league entry for a ranking in six slots: rank, a long league id, two names, force and
 * score. Serialize copies members into m_field_list and then calls serialize_stream. Deserialize
 * resets, calls unserialize_stream and copies the slots back in index order. Dispose only hands
 * the object to ProtoFactory.
 */
using System;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 跨服排位赛军团信息
    /// </summary>
    public class ProtoMarLeague : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 排名
        /// </summary>
        public int rank;
        /// <summary>
        /// 军团id
        /// </summary>
        public long league_id;
        /// <summary>
        /// 军长名
        /// </summary>
        public string leader_name = "";
        /// <summary>
        /// 军团原名
        /// </summary>
        public string league_name = "";
        /// <summary>
        /// 军团战斗力
        /// </summary>
        public int league_force;
        /// <summary>
        /// 军团积分
        /// </summary>
        public int league_score;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoMarLeague()
        {
            // Six matches slots 0 to 5. It is assigned before init_fields and reset run.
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
        	rank = 0;

            // 字段2的属性
            _field = m_field_list[1];
        	// league_id is a long, so slot 1 uses code 2 with int64_value. The two names use code
        	// 7 and the remaining ints use code 1.
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	league_id = 0;

            // 字段3的属性
            _field = m_field_list[2];
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	leader_name = "";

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
        	league_force = 0;

            // 字段6的属性
            _field = m_field_list[5];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	league_score = 0;

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	// Passes this object to ProtoFactory under the literal "ProtoMarLeague" without
        	// clearing members.
        	ProtoFactory.Instance().recycle_instance("ProtoMarLeague", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].int32_value = rank;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].int64_value = league_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[2].string_value = leader_name;
        	// 将变量数据拷贝到字段成员
        	m_field_list[3].string_value = league_name;
        	// 将变量数据拷贝到字段成员
        	m_field_list[4].int32_value = league_force;
        	// 将变量数据拷贝到字段成员
        	m_field_list[5].int32_value = league_score;
        	
	        // Called only after the six copies, so the written values are the current members.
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
        	rank = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	// Read as int64_value to match the code 2 set by reset; the other slots read the
        	// property their code pairs with.
        	league_id = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[2];
        	leader_name = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[3];
        	league_name = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[4];
        	league_force = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[5];
        	league_score = _field.int32_value;
        	
        }
    }
}
