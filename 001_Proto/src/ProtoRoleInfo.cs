/*
 * Holds a player summary of twenty slots: two longs, two strings and sixteen ints. Each member
 * maps to the m_field_list slot at its declaration position. Serialize copies members into slots
 * and then calls serialize_stream. Deserialize resets, lets unserialize_stream fill the slots and
 * copies them back, so values from earlier use do not leak into absent slots. Dispose only hands
 * the object to ProtoFactory.
 */
using System;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 玩家简信息
    /// </summary>
    public class ProtoRoleInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 角色ID
        /// </summary>
        public long role_id;
        /// <summary>
        /// 角色名称
        /// </summary>
        public string role_name = "";
        /// <summary>
        /// 角色性别
        /// </summary>
        public int role_sex;
        /// <summary>
        /// 角色战力
        /// </summary>
        public int role_force;
        /// <summary>
        /// 角色vip类型
        /// </summary>
        public int vip_type;
        /// <summary>
        /// 角色标签ID
        /// </summary>
        public int label_id;
        /// <summary>
        /// 角色等级
        /// </summary>
        public int role_level;
        /// <summary>
        /// 军团ID
        /// </summary>
        public long league_id;
        /// <summary>
        /// 军团名称
        /// </summary>
        public string league_name = "";
        /// <summary>
        /// 职业类型
        /// </summary>
        public int role_career;
        /// <summary>
        /// 兽魂
        /// </summary>
        public int role_wing;
        /// <summary>
        /// 士官
        /// </summary>
        public int role_solider;
        /// <summary>
        /// 军衔级别
        /// </summary>
        public int military_rank;
        /// <summary>
        /// 职业类型
        /// </summary>
        public int profession;
        /// <summary>
        /// 选中索引
        /// </summary>
        public int team_index;
        /// <summary>
        /// 衣服
        /// </summary>
        public int clothes;
        /// <summary>
        /// 武器
        /// </summary>
        public int weapon;
        /// <summary>
        /// 时装衣服
        /// </summary>
        public int fashion_clothes;
        /// <summary>
        /// 时装武器
        /// </summary>
        public int fashion_weapon;
        /// <summary>
        /// 时装头饰
        /// </summary>
        public int fashion_headdress;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoRoleInfo()
        {
            // Twenty matches slots 0 to 19 used by reset, Serialize and Deserialize. It is
            // assigned before init_fields and reset run, and any new member needs a slot in all
            // three methods.
            m_field_size = 20;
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
        	// role_id is a long, so slot 0 uses code 2 with int64_value; league_id in slot 7 is
        	// the only other long.
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_id = 0;

            // 字段2的属性
            _field = m_field_list[1];
        	// Both string slots, role_name and league_name, use code 7 and reset to empty strings
        	// rather than null.
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	role_name = "";

            // 字段3的属性
            _field = m_field_list[2];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_sex = 0;

            // 字段4的属性
            _field = m_field_list[3];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_force = 0;

            // 字段5的属性
            _field = m_field_list[4];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	vip_type = 0;

            // 字段6的属性
            _field = m_field_list[5];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	label_id = 0;

            // 字段7的属性
            _field = m_field_list[6];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_level = 0;

            // 字段8的属性
            _field = m_field_list[7];
        	// league_id sits between role_level and league_name, so the slot indices follow
        	// declaration order, not grouping by type.
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	league_id = 0;

            // 字段9的属性
            _field = m_field_list[8];
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	league_name = "";

            // 字段10的属性
            _field = m_field_list[9];
        	// role_career in slot 9 and profession in slot 13 are separate int slots; each is
        	// copied on its own.
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_career = 0;

            // 字段11的属性
            _field = m_field_list[10];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_wing = 0;

            // 字段12的属性
            _field = m_field_list[11];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	role_solider = 0;

            // 字段13的属性
            _field = m_field_list[12];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	military_rank = 0;

            // 字段14的属性
            _field = m_field_list[13];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	profession = 0;

            // 字段15的属性
            _field = m_field_list[14];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	team_index = 0;

            // 字段16的属性
            _field = m_field_list[15];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	clothes = 0;

            // 字段17的属性
            _field = m_field_list[16];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	weapon = 0;

            // 字段18的属性
            _field = m_field_list[17];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	fashion_clothes = 0;

            // 字段19的属性
            _field = m_field_list[18];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	fashion_weapon = 0;

            // 字段20的属性
            _field = m_field_list[19];
        	_field.field_type = 1;
        	// The last slot, 19, closes the twenty used by this class; reading past it would need
        	// m_field_size raised.
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	fashion_headdress = 0;

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	// Passes this object to ProtoFactory under the literal "ProtoRoleInfo" without
        	// clearing any member.
        	ProtoFactory.Instance().recycle_instance("ProtoRoleInfo", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].int64_value = role_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].string_value = role_name;
        	// 将变量数据拷贝到字段成员
        	m_field_list[2].int32_value = role_sex;
        	// 将变量数据拷贝到字段成员
        	m_field_list[3].int32_value = role_force;
        	// 将变量数据拷贝到字段成员
        	m_field_list[4].int32_value = vip_type;
        	// 将变量数据拷贝到字段成员
        	m_field_list[5].int32_value = label_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[6].int32_value = role_level;
        	// 将变量数据拷贝到字段成员
        	m_field_list[7].int64_value = league_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[8].string_value = league_name;
        	// 将变量数据拷贝到字段成员
        	m_field_list[9].int32_value = role_career;
        	// 将变量数据拷贝到字段成员
        	m_field_list[10].int32_value = role_wing;
        	// 将变量数据拷贝到字段成员
        	m_field_list[11].int32_value = role_solider;
        	// 将变量数据拷贝到字段成员
        	m_field_list[12].int32_value = military_rank;
        	// 将变量数据拷贝到字段成员
        	m_field_list[13].int32_value = profession;
        	// 将变量数据拷贝到字段成员
        	m_field_list[14].int32_value = team_index;
        	// 将变量数据拷贝到字段成员
        	m_field_list[15].int32_value = clothes;
        	// 将变量数据拷贝到字段成员
        	m_field_list[16].int32_value = weapon;
        	// 将变量数据拷贝到字段成员
        	m_field_list[17].int32_value = fashion_clothes;
        	// 将变量数据拷贝到字段成员
        	m_field_list[18].int32_value = fashion_weapon;
        	// 将变量数据拷贝到字段成员
        	m_field_list[19].int32_value = fashion_headdress;
        	
	        // Called after all twenty copies, so every slot carries the current member value when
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
        	// Deserialize reads slot 0 as int64_value to match the code 2 written by reset. Each
        	// later slot reads the property its code pairs with.
        	role_id = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	role_name = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[2];
        	role_sex = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[3];
        	role_force = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[4];
        	vip_type = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[5];
        	label_id = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[6];
        	role_level = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[7];
        	league_id = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[8];
        	// Because reset ran first, a league name absent from the stream reads as "" here.
        	league_name = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[9];
        	role_career = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[10];
        	role_wing = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[11];
        	role_solider = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[12];
        	military_rank = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[13];
        	profession = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[14];
        	team_index = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[15];
        	clothes = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[16];
        	weapon = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[17];
        	fashion_clothes = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[18];
        	fashion_weapon = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[19];
        	// Final copy; a stream that stops early leaves this and other trailing members at
        	// reset's 0.
        	fashion_headdress = _field.int32_value;
        	
        }
    }
}
