/*
 * Carries sixteen integer balances and scores in a sixteen-slot field list, pooled through the
 * factory. Serialize copies every member into its slot and writes the list, and Deserialize resets
 * every slot to 0, reads the stream and copies each slot back. The mapping from member to slot
 * index is fixed and is the same in reset, Serialize and Deserialize, so adding, removing or
 * reordering a value means changing all three together, along with the slot count.
 */
namespace Proto
{
    public class Proto81400103 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int gold;
        public int bind_gold;
        public int copper;
        public int bind_copper;
        public int activity_score;
        public int exploit;
        public int reputation;
        public int st_score;
        public int reiki;
        public int honour;
        public int league_contri;
        public int spirit;
        public int practice;
        public int savvy;
        public int prestige;
        public int glory;

        public Proto81400103()
        {
            // Sixteen slots cover indices 0 to 15; glory, the last member, lives in slot 15, so a
            // smaller count would make reset fail on its last slots.
            m_field_size = 16;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Every slot is given type code 1 and a value of 0, and its member is zeroed alongside
            // it, so a reset instance reports 0 for all sixteen values.
            ProtoField pField0 = m_field_list[0];
            pField0.field_type = 1;
            pField0.int32_value = 0;
            gold = 0;
            ProtoField pField1 = m_field_list[1];
            pField1.field_type = 1;
            pField1.int32_value = 0;
            bind_gold = 0;
            ProtoField pField2 = m_field_list[2];
            pField2.field_type = 1;
            pField2.int32_value = 0;
            copper = 0;
            ProtoField pField3 = m_field_list[3];
            pField3.field_type = 1;
            pField3.int32_value = 0;
            bind_copper = 0;
            ProtoField pField4 = m_field_list[4];
            pField4.field_type = 1;
            pField4.int32_value = 0;
            activity_score = 0;
            ProtoField pField5 = m_field_list[5];
            pField5.field_type = 1;
            pField5.int32_value = 0;
            exploit = 0;
            ProtoField pField6 = m_field_list[6];
            pField6.field_type = 1;
            pField6.int32_value = 0;
            reputation = 0;
            ProtoField pField7 = m_field_list[7];
            pField7.field_type = 1;
            pField7.int32_value = 0;
            st_score = 0;
            ProtoField pField8 = m_field_list[8];
            pField8.field_type = 1;
            pField8.int32_value = 0;
            reiki = 0;
            ProtoField pField9 = m_field_list[9];
            pField9.field_type = 1;
            pField9.int32_value = 0;
            honour = 0;
            ProtoField pField10 = m_field_list[10];
            pField10.field_type = 1;
            pField10.int32_value = 0;
            league_contri = 0;
            ProtoField pField11 = m_field_list[11];
            pField11.field_type = 1;
            pField11.int32_value = 0;
            spirit = 0;
            ProtoField pField12 = m_field_list[12];
            pField12.field_type = 1;
            pField12.int32_value = 0;
            practice = 0;
            ProtoField pField13 = m_field_list[13];
            pField13.field_type = 1;
            pField13.int32_value = 0;
            savvy = 0;
            ProtoField pField14 = m_field_list[14];
            pField14.field_type = 1;
            pField14.int32_value = 0;
            prestige = 0;
            // Slot 15 is the last one; any value added after glory needs slot 16 and a larger
            // m_field_size.
            ProtoField pField15 = m_field_list[15];
            pField15.field_type = 1;
            pField15.int32_value = 0;
            glory = 0;
        }

        /// <summary>
        /// The instance returns to the factory pool under its class name and can be handed out
        /// again, so holders should drop it after this call.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400103>("Proto81400103", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Each member is written into the slot with the same index it is read from in
            // Deserialize; for example, copper uses slot 2 in both places. A mismatch would swap
            // values silently.
            m_field_list[0].int32_value = gold;
            m_field_list[1].int32_value = bind_gold;
            m_field_list[2].int32_value = copper;
            m_field_list[3].int32_value = bind_copper;
            m_field_list[4].int32_value = activity_score;
            m_field_list[5].int32_value = exploit;
            m_field_list[6].int32_value = reputation;
            m_field_list[7].int32_value = st_score;
            m_field_list[8].int32_value = reiki;
            m_field_list[9].int32_value = honour;
            m_field_list[10].int32_value = league_contri;
            m_field_list[11].int32_value = spirit;
            m_field_list[12].int32_value = practice;
            m_field_list[13].int32_value = savvy;
            m_field_list[14].int32_value = prestige;
            m_field_list[15].int32_value = glory;
            // The stream is written only after all sixteen slots hold the current members.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // All sixteen slots are zeroed first, so any value the stream does not supply reads
            // back as 0 instead of a value from an earlier use.
            reset();
            unserialize_stream(stream);
            ProtoField pField = null;
            // Copying runs from slot 0 to slot 15 in the same order as Serialize, which keeps each
            // value under its own name.
            pField = m_field_list[0];
            gold = pField.int32_value;
            pField = m_field_list[1];
            bind_gold = pField.int32_value;
            pField = m_field_list[2];
            copper = pField.int32_value;
            pField = m_field_list[3];
            bind_copper = pField.int32_value;
            pField = m_field_list[4];
            activity_score = pField.int32_value;
            pField = m_field_list[5];
            exploit = pField.int32_value;
            pField = m_field_list[6];
            reputation = pField.int32_value;
            pField = m_field_list[7];
            st_score = pField.int32_value;
            pField = m_field_list[8];
            reiki = pField.int32_value;
            pField = m_field_list[9];
            honour = pField.int32_value;
            pField = m_field_list[10];
            league_contri = pField.int32_value;
            pField = m_field_list[11];
            spirit = pField.int32_value;
            pField = m_field_list[12];
            practice = pField.int32_value;
            pField = m_field_list[13];
            savvy = pField.int32_value;
            pField = m_field_list[14];
            prestige = pField.int32_value;
            pField = m_field_list[15];
            glory = pField.int32_value;
        }
    }
}
