/*
 * Defines pooled message classes that each mirror their public fields into an indexed list of
 * ProtoField slots inherited from ProtoMessage, so the base methods serialize_stream and
 * unserialize_stream can write and read those slots. Each constructor sets m_field_size, calls
 * init_fields, then calls reset, which stamps a type code on every slot and zeroes both the slot
 * and the field. Serialize copies fields into slots and then writes. Deserialize calls reset,
 * reads the stream into the slots, and copies the slots back into fields, so slot index order must
 * agree across reset, Serialize and Deserialize. List and object slots hand their contents over to
 * the message's own members, and Dispose passes the instance back to ProtoFactory under its class
 * name.
 */
namespace Proto
{
	using System;
	using System.Collections.Generic;
    using System.Collections;


	/// <summary>
	/// Carries thirteen int32 values in slots 0 to 12 and a list of ProtoPairObj in slot 13, which
	/// is why the constructor asks for 14 slots.
	/// </summary>
	public class Proto81401901 : ProtoMessage, IDisposable, IObjectInPool 	{
		/// <summary>
		/// The names are declared in slot order: equip_red is slot 0 and rune_treasures is slot 12
		/// in reset, Serialize and Deserialize alike.
		/// </summary>
		public int	equip_red,treasures,gift,market,shop,transfer,molding_spirit,jewel_sublime,special_box,polish_upgrade,polish_casting,god_treasures,rune_treasures;
		/// <summary>
		/// The message owns these entries, because reset disposes every element before clearing the
		/// list. A caller that keeps a reference to an entry across a reset or Deserialize is
		/// holding an object that has already been disposed.
		/// </summary>
		public List<ProtoPairObj>	switcher_list = new List<ProtoPairObj>();
				
		/// <summary>
		/// The order matters: m_field_size must be set before init_fields, and reset must come
		/// after both, because reset indexes m_field_list from 0 to 13.
		/// </summary>
		public Proto81401901() {
			m_field_size = 14 ;
			init_fields();
			reset();
		}

		/// <summary>
		/// Returns the message to its empty state so a pooled instance can be reused. Each int32
		/// slot gets type code 1 and value 0, and its matching field is zeroed alongside it.
		/// </summary>
		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			equip_red=0;
			pf = m_field_list[1];
			pf.field_type = 1;
			pf.int32_value = 0;
			treasures=0;
			pf = m_field_list[2];
			pf.field_type = 1;
			pf.int32_value = 0;
			gift=0;
			pf = m_field_list[3];
			pf.field_type = 1;
			pf.int32_value = 0;
			market=0;
			pf = m_field_list[4];
			pf.field_type = 1;
			pf.int32_value = 0;
			shop=0;
			pf = m_field_list[5];
			pf.field_type = 1;
			pf.int32_value = 0;
			transfer=0;
			pf = m_field_list[6];
			pf.field_type = 1;
			pf.int32_value = 0;
			molding_spirit=0;
			pf = m_field_list[7];
			pf.field_type = 1;
			pf.int32_value = 0;
			jewel_sublime=0;
			pf = m_field_list[8];
			pf.field_type = 1;
			pf.int32_value = 0;
			special_box=0;
			pf = m_field_list[9];
			pf.field_type = 1;
			pf.int32_value = 0;
			polish_upgrade=0;
			pf = m_field_list[10];
			pf.field_type = 1;
			pf.int32_value = 0;
			polish_casting=0;
			pf = m_field_list[11];
			pf.field_type = 1;
			pf.int32_value = 0;
			god_treasures=0;
			pf = m_field_list[12];
			pf.field_type = 1;
			pf.int32_value = 0;
			rune_treasures=0;
			// Slot 13 uses type code 108 with the element type name, the same form this file uses
			// for every list-of-objects slot.
			pf = m_field_list[13];
			pf.field_type = 108;
			pf.field_type_name = "ProtoPairObj";
			// Each element is disposed through its own Dispose before the list is cleared, so the
			// ProtoPairObj objects go back to the pool. A null or empty list skips the loop
			// entirely.
			if(switcher_list != null && switcher_list.Count > 0)
			{
				for(int i=0;i<switcher_list.Count;i++)
				{
					switcher_list[i].Dispose();
				}
				switcher_list.Clear();
			}
			// The slot is pointed at switcher_list only when it is empty. If it still holds some
			// other list, that list is cleared and left in place instead of being swapped out.
			if(pf.object_value == null)
			{
				pf.object_value = switcher_list;
			}
			else
			{
				(pf.object_value as IList).Clear();
			}
		}

		/// <summary>
		/// Passes this instance to ProtoFactory's recycle_instance under the name Proto81401901.
		/// Nothing is cleared here; the fields are wiped only by reset, which Deserialize calls
		/// first.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81401901", this);
		}
		
		/// <summary>
		/// Copies each field into its slot before serialize_stream writes the slots. Slot 13 is
		/// pointed at switcher_list again because Deserialize leaves it null.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=equip_red;
			m_field_list[1].int32_value=treasures;
			m_field_list[2].int32_value=gift;
			m_field_list[3].int32_value=market;
			m_field_list[4].int32_value=shop;
			m_field_list[5].int32_value=transfer;
			m_field_list[6].int32_value=molding_spirit;
			m_field_list[7].int32_value=jewel_sublime;
			m_field_list[8].int32_value=special_box;
			m_field_list[9].int32_value=polish_upgrade;
			m_field_list[10].int32_value=polish_casting;
			m_field_list[11].int32_value=god_treasures;
			m_field_list[12].int32_value=rune_treasures;
			m_field_list[13].object_value = switcher_list;
			serialize_stream(stream);
		}

		/// <summary>
		/// reset runs first so that values from an earlier use of a pooled instance cannot survive
		/// into fields the stream leaves unset. After unserialize_stream fills the slots, they are
		/// read back in the same index order.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			IList ilist = null;
			pf = m_field_list[0];
			equip_red = pf.int32_value;
			pf = m_field_list[1];
			treasures = pf.int32_value;
			pf = m_field_list[2];
			gift = pf.int32_value;
			pf = m_field_list[3];
			market = pf.int32_value;
			pf = m_field_list[4];
			shop = pf.int32_value;
			pf = m_field_list[5];
			transfer = pf.int32_value;
			pf = m_field_list[6];
			molding_spirit = pf.int32_value;
			pf = m_field_list[7];
			jewel_sublime = pf.int32_value;
			pf = m_field_list[8];
			special_box = pf.int32_value;
			pf = m_field_list[9];
			polish_upgrade = pf.int32_value;
			pf = m_field_list[10];
			polish_casting = pf.int32_value;
			pf = m_field_list[11];
			god_treasures = pf.int32_value;
			pf = m_field_list[12];
			rune_treasures = pf.int32_value;
			// The list the reader left in slot 13 is detached from the slot. Its elements are
			// moved into switcher_list, and the reader's list is then emptied, so only the message
			// holds the ProtoPairObj entries. For example, a stream carrying two pairs leaves
			// switcher_list with those two objects and slot 13 null.
			pf = m_field_list[13];
			ilist = pf.object_value as IList;
			pf.object_value = null;
			if(ilist != null)
			{
				for(int i=0;i<ilist.Count;i++)
				{
					switcher_list.Add(ilist[i] as ProtoPairObj);
				}
				ilist.Clear();
			}

		}	
	}
    /// <summary>
    /// Has two int32 slots, remain_tick at 0 and reward_amount at 1, and follows the same reset,
    /// copy-in and copy-out cycle as the other messages.
    /// </summary>
    public class Proto81401408 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	remain_tick,reward_amount;
				
		public Proto81401408() {
			m_field_size = 2 ;
			init_fields();
			reset();
		}

		/// <summary>
		/// Zeroes both slots and both fields, giving each slot type code 1, which this file pairs
		/// with int32_value.
		/// </summary>
		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			remain_tick=0;
			pf = m_field_list[1];
			pf.field_type = 1;
			pf.int32_value = 0;
			reward_amount=0;
		}

		public void Dispose()
		{
			// Recycles under its own class name, which is the key passed to ProtoFactory.
			ProtoFactory.Instance().recycle_instance("Proto81401408", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=remain_tick;
			m_field_list[1].int32_value=reward_amount;
			serialize_stream(stream);
		}

		/// <summary>
		/// Slot 0 is copied back into remain_tick and slot 1 into reward_amount, mirroring the
		/// order Serialize uses.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			remain_tick = pf.int32_value;
			pf = m_field_list[1];
			reward_amount = pf.int32_value;
		}	
	}
    /// <summary>
    /// Holds three int32 values: compact_type, left_tick and date_tick in slots 0, 1 and 2.
    /// </summary>
    public class Proto80400916 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	compact_type,left_tick,date_tick;
				
		public Proto80400916() {
			m_field_size = 3 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			compact_type=0;
			pf = m_field_list[1];
			pf.field_type = 1;
			pf.int32_value = 0;
			left_tick=0;
			pf = m_field_list[2];
			pf.field_type = 1;
			pf.int32_value = 0;
			date_tick=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400916", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=compact_type;
			m_field_list[1].int32_value=left_tick;
			m_field_list[2].int32_value=date_tick;
			serialize_stream(stream);
		}

		/// <summary>
		/// Reset before reading means that a stream which leaves a slot untouched yields 0 for that
		/// field, not a stale value from the pool.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			compact_type = pf.int32_value;
			pf = m_field_list[1];
			left_tick = pf.int32_value;
			pf = m_field_list[2];
			date_tick = pf.int32_value;
		}	
	}
    /// <summary>
    /// Holds two int32 values, sort in slot 0 and tip_id in slot 1.
    /// </summary>
    public class Proto80400917 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	sort,tip_id;
				
		public Proto80400917() {
			m_field_size = 2 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			sort=0;
			pf = m_field_list[1];
			pf.field_type = 1;
			pf.int32_value = 0;
			tip_id=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400917", this);
		}
		
		/// <summary>
		/// Fields are pushed into the slots on every call, so changes made after an earlier
		/// Serialize are still written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=sort;
			m_field_list[1].int32_value=tip_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			sort = pf.int32_value;
			pf = m_field_list[1];
			tip_id = pf.int32_value;
		}	
	}
    /// <summary>
    /// Holds a single int32, reward_index, in slot 0, so m_field_size is 1.
    /// </summary>
    public class Proto11401805 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	reward_index;
				
		public Proto11401805() {
			m_field_size = 1 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			reward_index=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401805", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=reward_index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			reward_index = pf.int32_value;
		}	
	}
    /// <summary>
    /// Mixes one int32 slot, two int64 slots that use type code 2 and int64_value, and a list of
    /// ints in slot 3 that uses type code 101 with no element type name.
    /// </summary>
    public class Proto81401804 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	show_icon;
		/// <summary>
		/// total and target are 64-bit, so they travel through int64_value rather than int32_value.
		/// </summary>
		public long	total,target;
		public List<int>	reward_states = new List<int>();
				
		public Proto81401804() {
			m_field_size = 4 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			show_icon=0;
			pf = m_field_list[1];
			pf.field_type = 2;
			pf.int64_value = 0;
			total=0;
			pf = m_field_list[2];
			pf.field_type = 2;
			pf.int64_value = 0;
			target=0;
			// The ints are cleared in place. Unlike the object lists in this file, there is
			// nothing to dispose.
			pf = m_field_list[3];
			pf.field_type = 101;
			reward_states.Clear();
			if(pf.object_value == null)
			{
				pf.object_value = reward_states;
			}
			else
			{
				(pf.object_value as IList).Clear();
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81401804", this);
		}
		
		/// <summary>
		/// Slot 3 is pointed at reward_states again because Deserialize nulls that slot.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=show_icon;
			m_field_list[1].int64_value=total;
			m_field_list[2].int64_value=target;
			m_field_list[3].object_value=reward_states;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			show_icon = pf.int32_value;
			pf = m_field_list[1];
			total = pf.int64_value;
			pf = m_field_list[2];
			target = pf.int64_value;
			// reward_states is replaced by the list object left in slot 3 rather than filled from
			// it, and the slot is then nulled. If the slot holds anything other than a List<int>,
			// the as cast yields null.
			pf = m_field_list[3];
			reward_states = pf.object_value as List<int>;
			pf.object_value = null;
		}	
	}
    /// <summary>
    /// Holds a single int32, tips_state, in slot 0.
    /// </summary>
    public class Proto80400367 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	tips_state;
				
		public Proto80400367() {
			m_field_size = 1 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			tips_state=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400367", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=tips_state;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			tips_state = pf.int32_value;
		}	
	}
    /// <summary>
    /// Holds a list of ProtoItem in slot 0 and one nested ProtoMoney in slot 1 with type code 8,
    /// and both are drawn from or returned to ProtoFactory.
    /// </summary>
    public class Proto11400152 : ProtoMessage, IDisposable, IObjectInPool 	{
		public List<ProtoItem>	item_list = new List<ProtoItem>();
		/// <summary>
		/// Obtained from ProtoFactory when the instance is constructed, so the message already has
		/// a ProtoMoney by the time the constructor's reset runs.
		/// </summary>
		public ProtoMoney	money = ((ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney));
				
		public Proto11400152() {
			m_field_size = 2 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 108;
			pf.field_type_name = "ProtoItem";
			// Each ProtoItem is disposed before the list is cleared, exactly as the ProtoPairObj
			// list is handled above.
			if(item_list != null && item_list.Count > 0)
			{
				for(int i=0;i<item_list.Count;i++)
				{
					item_list[i].Dispose();
				}
				item_list.Clear();
			}
			if(pf.object_value == null)
			{
				pf.object_value = item_list;
			}
			else
			{
				(pf.object_value as IList).Clear();
			}
			// An existing money object is reset in place and kept. A new one is fetched from the
			// factory only when money is null, and in either case slot 1 ends up pointing at it.
			pf = m_field_list[1];
			pf.field_type = 8;
			pf.field_type_name = "ProtoMoney";
			if(money != null)
			{
				money.reset();
			}
			else
			{
				money = (ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney);
			}

			pf.object_value = money;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11400152", this);
		}
		
		/// <summary>
		/// Both slots are pointed at the current members again because Deserialize leaves them
		/// null.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].object_value = item_list;
			m_field_list[1].object_value = money;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			IList ilist = null;
			// Items from the reader's list are moved into item_list, the reader's list is cleared,
			// and the slot is nulled, so the message alone holds the ProtoItem objects.
			pf = m_field_list[0];
			ilist = pf.object_value as IList;
			pf.object_value = null;
			if(ilist != null)
			{
				for(int i=0;i<ilist.Count;i++)
				{
					item_list.Add(ilist[i] as ProtoItem);
				}
				ilist.Clear();
			}
			// The current money is disposed and replaced by the ProtoMoney the reader placed in
			// slot 1, and the slot is then cleared. If that slot holds no ProtoMoney, money
			// becomes null and the next reset fetches a new one from the factory.
			pf = m_field_list[1];
			if(money != null)
			{
				money.Dispose();
			}
			money = pf.object_value as ProtoMoney;
			pf.object_value = null;

		}	
	}
    /// <summary>
    /// Holds a single int32, need_gold, in slot 0.
    /// </summary>
    public class Proto51400152 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	need_gold;
				
		public Proto51400152() {
			m_field_size = 1 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			need_gold=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51400152", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=need_gold;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			need_gold = pf.int32_value;
		}	
	}
    /// <summary>
    /// An int32 slot followed by a string slot with type code 7. name starts out as the empty
    /// string, and reset sets it back to the empty string rather than null.
    /// </summary>
    public class Proto11400120 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	index;
		public string	name = "";
				
		public Proto11400120() {
			m_field_size = 2 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			index=0;
			pf = m_field_list[1];
			pf.field_type = 7;
			// The slot's string_value and the name field are both reset, so Serialize after reset
			// writes an empty string, not a leftover one.
			pf.string_value="";
			name = "";
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11400120", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=index;
			m_field_list[1].string_value=name;
			serialize_stream(stream);
		}

		/// <summary>
		/// name takes whatever string_value unserialize_stream left in slot 1.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			index = pf.int32_value;
			pf = m_field_list[1];
			name = pf.string_value;
		}	
	}
    /// <summary>
    /// Has the same two-slot layout as Proto11400120, an int32 index and a string name, but is a
    /// separate class.
    /// </summary>
    public class Proto11400121 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	index;
		public string	name = "";
				
		public Proto11400121() {
			m_field_size = 2 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			index=0;
			pf = m_field_list[1];
			pf.field_type = 7;
			pf.string_value="";
			name = "";
		}

		public void Dispose()
		{
			// Passes its own class name, not the name of the identically laid out Proto11400120.
			ProtoFactory.Instance().recycle_instance("Proto11400121", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=index;
			m_field_list[1].string_value=name;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			index = pf.int32_value;
			pf = m_field_list[1];
			name = pf.string_value;
		}	
	}
    /// <summary>
    /// Holds a single int32, space_id, in slot 0.
    /// </summary>
    public class Proto80400115 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	space_id;
				
		public Proto80400115() {
			m_field_size = 1 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			space_id=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400115", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=space_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			space_id = pf.int32_value;
		}	
	}
    /// <summary>
    /// Holds a single int32, type, in slot 0.
    /// </summary>
    public class Proto10401522 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	type;
				
		public Proto10401522() {
			m_field_size = 1 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			type=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10401522", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=type;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			type = pf.int32_value;
		}	
	}
    /// <summary>
    /// Holds three int32 values in slots 0 to 2: escort_times, cur_level and free_refresh.
    /// </summary>
    public class Proto50401523 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	escort_times,cur_level,free_refresh;
				
		public Proto50401523() {
			m_field_size = 3 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			escort_times=0;
			pf = m_field_list[1];
			pf.field_type = 1;
			pf.int32_value = 0;
			cur_level=0;
			pf = m_field_list[2];
			pf.field_type = 1;
			pf.int32_value = 0;
			free_refresh=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50401523", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=escort_times;
			m_field_list[1].int32_value=cur_level;
			m_field_list[2].int32_value=free_refresh;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			escort_times = pf.int32_value;
			pf = m_field_list[1];
			cur_level = pf.int32_value;
			pf = m_field_list[2];
			free_refresh = pf.int32_value;
		}	
	}
    /// <summary>
    /// Holds four int32 values in slots 0 to 3: kill_value, color, world_level and exp_addition.
    /// </summary>
    public class Proto50400007 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	kill_value,color,world_level,exp_addition;
				
		public Proto50400007() {
			m_field_size = 4 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			kill_value=0;
			pf = m_field_list[1];
			pf.field_type = 1;
			pf.int32_value = 0;
			color=0;
			pf = m_field_list[2];
			pf.field_type = 1;
			pf.int32_value = 0;
			world_level=0;
			pf = m_field_list[3];
			pf.field_type = 1;
			pf.int32_value = 0;
			exp_addition=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400007", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=kill_value;
			m_field_list[1].int32_value=color;
			m_field_list[2].int32_value=world_level;
			m_field_list[3].int32_value=exp_addition;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			kill_value = pf.int32_value;
			pf = m_field_list[1];
			color = pf.int32_value;
			pf = m_field_list[2];
			world_level = pf.int32_value;
			pf = m_field_list[3];
			exp_addition = pf.int32_value;
		}	
	}
    /// <summary>
    /// Holds a single 64-bit role_id in slot 0, using type code 2 and int64_value.
    /// </summary>
    public class Proto10600104 : ProtoMessage, IDisposable, IObjectInPool 	{
		public long	role_id;
				
		public Proto10600104() {
			m_field_size = 1 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 2;
			pf.int64_value = 0;
			role_id=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10600104", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value=role_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			role_id = pf.int64_value;
		}	
	}
    /// <summary>
    /// Holds an int64 mover_id in slot 0 and a double hard_tick in slot 1. The double slot uses
    /// type code 6 and double_value.
    /// </summary>
    public class Proto80400224 : ProtoMessage, IDisposable, IObjectInPool 	{
		public long	mover_id;
		public double	hard_tick;
				
		public Proto80400224() {
			m_field_size = 2 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 2;
			pf.int64_value = 0;
			mover_id=0;
			pf = m_field_list[1];
			pf.field_type = 6;
			// The slot value and the field are both reset to 0.0, keeping them in step for a
			// Serialize that follows a reset.
			pf.double_value = 0.0;
			hard_tick=0.0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400224", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value=mover_id;
			m_field_list[1].double_value=hard_tick;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			mover_id = pf.int64_value;
			pf = m_field_list[1];
			hard_tick = pf.double_value;
		}	
	}
    /// <summary>
    /// Eight slots in which int64 and int32 are interleaved: target_id in slot 0 and attack_id in
    /// slot 4 are int64, and the other six are int32.
    /// </summary>
    public class Proto10400117 : ProtoMessage, IDisposable, IObjectInPool 	{
		public long	target_id;
		public int	pixel_x,pixel_y,skill_id;
		public long	attack_id;
		public int	dart_type,pixel_z,index;
				
		public Proto10400117() {
			m_field_size = 8 ;
			init_fields();
			reset();
		}

		/// <summary>
		/// Each slot's type code must match the value member that Serialize and Deserialize use:
		/// slots 0 and 4 get code 2 for int64_value, and the rest get code 1 for int32_value.
		/// </summary>
		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 2;
			pf.int64_value = 0;
			target_id=0;
			pf = m_field_list[1];
			pf.field_type = 1;
			pf.int32_value = 0;
			pixel_x=0;
			pf = m_field_list[2];
			pf.field_type = 1;
			pf.int32_value = 0;
			pixel_y=0;
			pf = m_field_list[3];
			pf.field_type = 1;
			pf.int32_value = 0;
			skill_id=0;
			pf = m_field_list[4];
			pf.field_type = 2;
			pf.int64_value = 0;
			attack_id=0;
			pf = m_field_list[5];
			pf.field_type = 1;
			pf.int32_value = 0;
			dart_type=0;
			pf = m_field_list[6];
			pf.field_type = 1;
			pf.int32_value = 0;
			pixel_z=0;
			pf = m_field_list[7];
			pf.field_type = 1;
			pf.int32_value = 0;
			index=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10400117", this);
		}
		
		/// <summary>
		/// Writing an int64 into an int32 slot, or the reverse, would not be read back, because
		/// each slot is copied out through the member that matches its code.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value=target_id;
			m_field_list[1].int32_value=pixel_x;
			m_field_list[2].int32_value=pixel_y;
			m_field_list[3].int32_value=skill_id;
			m_field_list[4].int64_value=attack_id;
			m_field_list[5].int32_value=dart_type;
			m_field_list[6].int32_value=pixel_z;
			m_field_list[7].int32_value=index;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			target_id = pf.int64_value;
			pf = m_field_list[1];
			pixel_x = pf.int32_value;
			pf = m_field_list[2];
			pixel_y = pf.int32_value;
			pf = m_field_list[3];
			skill_id = pf.int32_value;
			pf = m_field_list[4];
			attack_id = pf.int64_value;
			pf = m_field_list[5];
			dart_type = pf.int32_value;
			pf = m_field_list[6];
			pixel_z = pf.int32_value;
			pf = m_field_list[7];
			index = pf.int32_value;
		}	
	}
    /// <summary>
    /// Holds four int32 values: need_correct in slot 0, followed by pixel_x, pixel_y and pixel_z.
    /// </summary>
    public class Proto50400117 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	need_correct,pixel_x,pixel_y,pixel_z;
				
		public Proto50400117() {
			m_field_size = 4 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			need_correct=0;
			pf = m_field_list[1];
			pf.field_type = 1;
			pf.int32_value = 0;
			pixel_x=0;
			pf = m_field_list[2];
			pf.field_type = 1;
			pf.int32_value = 0;
			pixel_y=0;
			pf = m_field_list[3];
			pf.field_type = 1;
			pf.int32_value = 0;
			pixel_z=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400117", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=need_correct;
			m_field_list[1].int32_value=pixel_x;
			m_field_list[2].int32_value=pixel_y;
			m_field_list[3].int32_value=pixel_z;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			need_correct = pf.int32_value;
			pf = m_field_list[1];
			pixel_x = pf.int32_value;
			pf = m_field_list[2];
			pixel_y = pf.int32_value;
			pf = m_field_list[3];
			pixel_z = pf.int32_value;
		}	
	}
    /// <summary>
    /// Six slots in which mover_id in slot 0 and attack_id in slot 3 are int64, and pixel_x,
    /// pixel_y, dart_type and pixel_z are int32.
    /// </summary>
    public class Proto80400225 : ProtoMessage, IDisposable, IObjectInPool 	{
		public long	mover_id;
		public int	pixel_x,pixel_y;
		public long	attack_id;
		public int	dart_type,pixel_z;
				
		public Proto80400225() {
			m_field_size = 6 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 2;
			pf.int64_value = 0;
			mover_id=0;
			pf = m_field_list[1];
			pf.field_type = 1;
			pf.int32_value = 0;
			pixel_x=0;
			pf = m_field_list[2];
			pf.field_type = 1;
			pf.int32_value = 0;
			pixel_y=0;
			pf = m_field_list[3];
			pf.field_type = 2;
			pf.int64_value = 0;
			attack_id=0;
			pf = m_field_list[4];
			pf.field_type = 1;
			pf.int32_value = 0;
			dart_type=0;
			pf = m_field_list[5];
			pf.field_type = 1;
			pf.int32_value = 0;
			pixel_z=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400225", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int64_value=mover_id;
			m_field_list[1].int32_value=pixel_x;
			m_field_list[2].int32_value=pixel_y;
			m_field_list[3].int64_value=attack_id;
			m_field_list[4].int32_value=dart_type;
			m_field_list[5].int32_value=pixel_z;
			serialize_stream(stream);
		}

		/// <summary>
		/// Values are copied back in slot order, with each one read through the member that matches
		/// the type code reset gave its slot.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			mover_id = pf.int64_value;
			pf = m_field_list[1];
			pixel_x = pf.int32_value;
			pf = m_field_list[2];
			pixel_y = pf.int32_value;
			pf = m_field_list[3];
			attack_id = pf.int64_value;
			pf = m_field_list[4];
			dart_type = pf.int32_value;
			pf = m_field_list[5];
			pixel_z = pf.int32_value;
		}	
	}
    /// <summary>
    /// Holds a single int32, status, in slot 0.
    /// </summary>
    public class Proto51400343 : ProtoMessage, IDisposable, IObjectInPool 	{
		public int	status;
				
		public Proto51400343() {
			m_field_size = 1 ;
			init_fields();
			reset();
		}

		public void reset()	{
			ProtoField pf = null;
			pf = m_field_list[0];
			pf.field_type = 1;
			pf.int32_value = 0;
			status=0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51400343", this);
		}
		
		public override void Serialize(ProtoWriterStream stream) {
			m_field_list[0].int32_value=status;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream) {
			reset();
			unserialize_stream(stream);
			ProtoField pf = null;
			pf = m_field_list[0];
			status = pf.int32_value;
		}	
	}
}
