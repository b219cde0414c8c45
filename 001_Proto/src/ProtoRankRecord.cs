/*
 * Holds one ranking row in fourteen slots mixing ints, longs, strings and one double. Serialize
 * copies each member into its m_field_list slot and then calls serialize_stream. Deserialize
 * resets, parses with unserialize_stream and copies slots back by the same indices. The slot order
 * follows member declaration order, including the three members without doc comments. Dispose only
 * hands the object to ProtoFactory.
 */
using System;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 角色ID,等级
    /// </summary>
    public class ProtoRankRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 当前排名
        /// </summary>
        public int cur_rank;
        /// <summary>
        /// 上次排名
        /// </summary>
        public int last_rank;
        /// <summary>
        /// 角色ID
        /// </summary>
        public long role_id;
        /// <summary>
        /// vip类型
        /// </summary>
        public int vip_type;
        /// <summary>
        /// 排行榜值
        /// </summary>
        public long rank_value;
        /// <summary>
        /// 用于显示的额外信息
        /// </summary>
        public string display_content = "";
        /// <summary>
        /// 军团名
        /// </summary>
        public string league_name = "";
        /// <summary>
        /// These three members take slots 7, 8 and 9 in that order: two longs with code 2 and one
        /// int with code 1.
        /// </summary>
        public long additional_id;
        public long worship_num;
        public int is_worship;
        /// <summary>
        /// 职业类型
        /// </summary>
        public int profession;
        /// <summary>
        /// 职业类型
        /// </summary>
        public int career;
        /// <summary>
        /// 用于显示的额外信息
        /// </summary>
        public string display_ex = "";
        /// <summary>
        /// 排行榜值
        /// </summary>
        public double rank_value_ex;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoRankRecord()
        {
            // Fourteen matches slots 0 to 13 indexed below. It is set before init_fields and reset
            // run.
            m_field_size = 14;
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
        	cur_rank = 0;

            // 字段2的属性
            _field = m_field_list[1];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	last_rank = 0;

            // 字段3的属性
            _field = m_field_list[2];
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_id = 0;

            // 字段4的属性
            _field = m_field_list[3];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	vip_type = 0;

            // 字段5的属性
            _field = m_field_list[4];
        	// rank_value is a long in slot 4 with code 2. The separate rank_value_ex in slot 13 is
        	// a double, so a value needing fractions goes there rather than here.
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	rank_value = 0;

            // 字段6的属性
            _field = m_field_list[5];
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	display_content = "";

            // 字段7的属性
            _field = m_field_list[6];
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	league_name = "";

            // 字段8的属性
            _field = m_field_list[7];
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	additional_id = 0;

            // 字段9的属性
            _field = m_field_list[8];
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	worship_num = 0;

            // 字段10的属性
            _field = m_field_list[9];
        	// is_worship is an int slot with code 1, not a bool slot, so any int value passes
        	// through unchanged.
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	is_worship = 0;

            // 字段11的属性
            _field = m_field_list[10];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	profession = 0;

            // 字段12的属性
            _field = m_field_list[11];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	career = 0;

            // 字段13的属性
            _field = m_field_list[12];
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	display_ex = "";

            // 字段14的属性
            _field = m_field_list[13];
        	// The last slot is the only double, using code 6 with double_value.
        	_field.field_type = 6;
        	_field.double_value = 0;
        	// 将变量数据拷贝到字段成员
        	rank_value_ex = 0;

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	// Hands this object to ProtoFactory under the literal "ProtoRankRecord"; members keep
        	// their values until reset runs.
        	ProtoFactory.Instance().recycle_instance("ProtoRankRecord", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].int32_value = cur_rank;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].int32_value = last_rank;
        	// 将变量数据拷贝到字段成员
        	m_field_list[2].int64_value = role_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[3].int32_value = vip_type;
        	// 将变量数据拷贝到字段成员
        	m_field_list[4].int64_value = rank_value;
        	// 将变量数据拷贝到字段成员
        	m_field_list[5].string_value = display_content;
        	// 将变量数据拷贝到字段成员
        	m_field_list[6].string_value = league_name;
        	// 将变量数据拷贝到字段成员
        	m_field_list[7].int64_value = additional_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[8].int64_value = worship_num;
        	// 将变量数据拷贝到字段成员
        	m_field_list[9].int32_value = is_worship;
        	// 将变量数据拷贝到字段成员
        	m_field_list[10].int32_value = profession;
        	// 将变量数据拷贝到字段成员
        	m_field_list[11].int32_value = career;
        	// 将变量数据拷贝到字段成员
        	m_field_list[12].string_value = display_ex;
        	// 将变量数据拷贝到字段成员
        	m_field_list[13].double_value = rank_value_ex;
        	
	        // Runs after all fourteen copies, so each slot holds the current member value when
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
        	cur_rank = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	last_rank = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[2];
        	role_id = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[3];
        	vip_type = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[4];
        	// Read as int64_value to match code 2, so ranking values beyond the int range are kept
        	// whole.
        	rank_value = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[5];
        	display_content = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[6];
        	league_name = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[7];
        	additional_id = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[8];
        	worship_num = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[9];
        	is_worship = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[10];
        	profession = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[11];
        	career = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[12];
        	display_ex = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[13];
        	// Read as a double without rounding; a stream that omits this slot leaves the 0 set by
        	// reset.
        	rank_value_ex = _field.double_value;
        	
        }
    }
}
