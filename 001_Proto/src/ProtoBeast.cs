/*
 * Carries one beast record of eighteen slots: scalar stats, a name, a list of ProtoBeastSkill
 * objects and two int lists. Scalars and the name move between members and m_field_list slots by
 * value. The three list slots hold list objects instead: Serialize points the slots at the member
 * lists, and Deserialize takes the lists back out and nulls the slots. reset zeroes the scalars
 * and calls Dispose on every held skill before clearing skill_set. Dispose on the beast itself
 * only hands it to ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
// 指定名空间
namespace Proto
{
    /// <summary>
    /// 兽详细信息
    /// </summary>
    public class ProtoBeast : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 兽唯一ID
        /// </summary>
        public long beast_id;
        /// <summary>
        /// 兽配置ID
        /// </summary>
        public int beast_sort;
        /// <summary>
        /// 兽基础攻击
        /// </summary>
        public int basic_attck;
        /// <summary>
        /// 兽基础命中
        /// </summary>
        public int basic_hit;
        /// <summary>
        /// 兽基础暴击
        /// </summary>
        public int basic_crit;
        /// <summary>
        /// 兽名称
        /// </summary>
        public string beast_name = "";
        /// <summary>
        /// 技能列表
        /// </summary>
        public List<ProtoBeastSkill> skill_set = new List<ProtoBeastSkill>();
        /// <summary>
        /// 部位
        /// </summary>
        public int beast_pos;
        /// <summary>
        /// 阵型
        /// </summary>
        public int beast_force;
        /// <summary>
        /// 战力
        /// </summary>
        public int ability;
        /// <summary>
        /// 成长度
        /// </summary>
        public int growth_lvl;
        /// <summary>
        /// 评价系数
        /// </summary>
        public int growth_value;
        /// <summary>
        /// 兽魂ID
        /// </summary>
        public List<int> beast_soul = new List<int>();
        /// <summary>
        /// 兽魂值
        /// </summary>
        public List<int> soul_value = new List<int>();
        /// <summary>
        /// 兽等级s
        /// </summary>
        public int beast_level;
        /// <summary>
        /// 颜色
        /// </summary>
        public int color;
        /// <summary>
        /// 合体
        /// </summary>
        public int combine;
        /// <summary>
        /// 守护
        /// </summary>
        public int guard;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProtoBeast()
        {
            // Eighteen equals the slots reset walks, 0 to 17, three of which hold lists. The count
            // is assigned before init_fields and reset run, and must change together with every
            // slot index below.
            m_field_size = 18;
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
        	// beast_id is a long, so its slot uses type code 2 with int64_value. The int members
        	// below use code 1 with int32_value.
        	_field.field_type = 2;
        	_field.int64_value = 0;
        	// 将变量数据拷贝到字段成员
        	beast_id = 0;

            // 字段2的属性
            _field = m_field_list[1];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	beast_sort = 0;

            // 字段3的属性
            _field = m_field_list[2];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	basic_attck = 0;

            // 字段4的属性
            _field = m_field_list[3];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	basic_hit = 0;

            // 字段5的属性
            _field = m_field_list[4];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	basic_crit = 0;

            // 字段6的属性
            _field = m_field_list[5];
        	_field.field_type = 7;
        	_field.string_value = "";
        	// 将变量数据拷贝到字段成员
        	beast_name = "";

            // 字段7的属性
            _field = m_field_list[6];
        	// Code 108 marks this slot as holding a list of message objects. field_type_name is
        	// set to the element class name as a plain string literal, so nothing ties it to the
        	// type if ProtoBeastSkill is renamed.
        	_field.field_type = 108;
        	_field.field_type_name = "ProtoBeastSkill";
        	// Each skill gets Dispose before the list is cleared, so held skills are passed on
        	// rather than just dropped. A null or empty skill_set skips this whole block.
        	if (skill_set != null && skill_set.Count > 0)
        	{
            	for(int i = 0; i < skill_set.Count; i++)
            	{
                	skill_set[i].Dispose();
            	}
            	skill_set.Clear();
        	}
        	// When the slot is empty it is pointed at skill_set itself. Otherwise whatever list it
        	// holds, skill_set or another, is emptied through IList. Deserialize leaves the slot
        	// null, so the next reset re-attaches skill_set.
        	if (_field.object_value == null)
        	{
        		_field.object_value = skill_set;
        	}
        	else
        	{
        		(_field.object_value as IList).Clear();
        	}

            // 字段8的属性
            _field = m_field_list[7];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	beast_pos = 0;

            // 字段9的属性
            _field = m_field_list[8];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	beast_force = 0;

            // 字段10的属性
            _field = m_field_list[9];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	ability = 0;

            // 字段11的属性
            _field = m_field_list[10];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	growth_lvl = 0;

            // 字段12的属性
            _field = m_field_list[11];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	growth_value = 0;

            // 字段13的属性
            _field = m_field_list[12];
        	// Code 101 is used for a plain int list, with no field_type_name, unlike the object
        	// list in slot 6.
        	_field.field_type = 101;

			// Same attach-or-clear pattern as the skill slot, without Dispose, since the elements
			// are ints: the member list is cleared, then the slot is attached to it or its current
			// list is cleared.
			beast_soul.Clear();
        	if (_field.object_value == null)
        	{
        		_field.object_value = beast_soul;
        	}
        	else
        	{
        		(_field.object_value as IList).Clear();
        	}

            // 字段14的属性
            _field = m_field_list[13];
        	_field.field_type = 101;

			soul_value.Clear();
        	if (_field.object_value == null)
        	{
        		_field.object_value = soul_value;
        	}
        	else
        	{
        		(_field.object_value as IList).Clear();
        	}

            // 字段15的属性
            _field = m_field_list[14];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	beast_level = 0;

            // 字段16的属性
            _field = m_field_list[15];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	color = 0;

            // 字段17的属性
            _field = m_field_list[16];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	combine = 0;

            // 字段18的属性
            _field = m_field_list[17];
        	_field.field_type = 1;
        	_field.int32_value = 0;
        	// 将变量数据拷贝到字段成员
        	guard = 0;

        }

        /// <summary>
        /// 释放方法
        /// </summary>
        public void Dispose()
        {
        	// Hands only the beast to ProtoFactory. The skills in skill_set are disposed by reset,
        	// not here.
        	ProtoFactory.Instance().recycle_instance("ProtoBeast", this);
        }

        /// <summary>
        /// 序列化(基类的方法)
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            // 将变量数据拷贝到字段成员
        	m_field_list[0].int64_value = beast_id;
        	// 将变量数据拷贝到字段成员
        	m_field_list[1].int32_value = beast_sort;
        	// 将变量数据拷贝到字段成员
        	m_field_list[2].int32_value = basic_attck;
        	// 将变量数据拷贝到字段成员
        	m_field_list[3].int32_value = basic_hit;
        	// 将变量数据拷贝到字段成员
        	m_field_list[4].int32_value = basic_crit;
        	// 将变量数据拷贝到字段成员
        	m_field_list[5].string_value = beast_name;
        	// 将变量数据拷贝到字段成员
        	m_field_list[6].object_value = skill_set;
        	// 将变量数据拷贝到字段成员
        	m_field_list[7].int32_value = beast_pos;
        	// 将变量数据拷贝到字段成员
        	m_field_list[8].int32_value = beast_force;
        	// 将变量数据拷贝到字段成员
        	m_field_list[9].int32_value = ability;
        	// 将变量数据拷贝到字段成员
        	m_field_list[10].int32_value = growth_lvl;
        	// 将变量数据拷贝到字段成员
        	m_field_list[11].int32_value = growth_value;
        	// 将变量数据拷贝到字段成员
        	m_field_list[12].object_value = beast_soul;
        	// 将变量数据拷贝到字段成员
        	m_field_list[13].object_value = soul_value;
        	// 将变量数据拷贝到字段成员
        	m_field_list[14].int32_value = beast_level;
        	// 将变量数据拷贝到字段成员
        	m_field_list[15].int32_value = color;
        	// 将变量数据拷贝到字段成员
        	m_field_list[16].int32_value = combine;
        	// 将变量数据拷贝到字段成员
        	m_field_list[17].int32_value = guard;
        	
	        // The three list slots now reference the member lists themselves, not copies. Whatever
	        // skill_set, beast_soul and soul_value contain at this moment is what gets written.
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
        	// Holds the list taken from the skill slot while its elements are moved into
        	// skill_set.
        	IList _temp_list = null;
	        // 将字段数据拷贝到变量
        	_field = m_field_list[0];
        	beast_id = _field.int64_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[1];
        	beast_sort = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[2];
        	basic_attck = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[3];
        	basic_hit = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[4];
        	basic_crit = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[5];
        	beast_name = _field.string_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[6];
        	// The slot is read and then nulled. skill_set keeps the skills, and the next reset
        	// attaches skill_set to the slot instead of clearing this temporary list.
        	_temp_list = _field.object_value as IList;
        	_field.object_value = null;
        	if (_temp_list != null)
        	{
            	for(int i = 0; i < _temp_list.Count; i++)
            	{
                	// Elements are moved one by one. The as cast turns any element that is not a
                	// ProtoBeastSkill into a null entry instead of throwing; the source list is
                	// cleared once the loop ends.
                	skill_set.Add(_temp_list[i] as Proto.ProtoBeastSkill);
            	}
            	_temp_list.Clear();
        	}
        	// 将字段数据拷贝到变量
        	_field = m_field_list[7];
        	beast_pos = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[8];
        	beast_force = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[9];
        	ability = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[10];
        	growth_lvl = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[11];
        	growth_value = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[12];
        	// The int lists are taken over by reference, not copied into the existing member
        	// lists. The slot is then nulled, so the next reset attaches the member list again. A
        	// slot value that is not a List<int> leaves beast_soul null.
        	beast_soul = _field.object_value as List<int>;
        	_field.object_value = null;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[13];
        	soul_value = _field.object_value as List<int>;
        	_field.object_value = null;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[14];
        	beast_level = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[15];
        	color = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[16];
        	combine = _field.int32_value;
        	// 将字段数据拷贝到变量
        	_field = m_field_list[17];
        	guard = _field.int32_value;
        	
        }
    }
}
