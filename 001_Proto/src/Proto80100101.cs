/*
 * Wraps one nested friend-info message in a single field slot. The nested instance is drawn from
 * the factory pool, reset in place on reuse, and swapped for the instance the stream produces on
 * each read.
 */
namespace Proto
{
    public class Proto80100101 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public  ProtoFriendInfo friend_info = ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;

        public Proto80100101()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pField0 = m_field_list[0];
            pField0.field_type = 8;
            pField0.field_type_name = "ProtoFriendInfo";
            // The existing instance is reused when present; a new one is created only when a read
            // left friend_info null.
            if (friend_info != null)
            {
                friend_info.reset();
            }
            else
            {
                friend_info = ProtoFactory.Instance().create_instance("ProtoFriendInfo") as ProtoFriendInfo;
            }
            pField0.object_value = friend_info;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80100101>("Proto80100101", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is pointed at friend_info again, since Deserialize clears it.
            m_field_list[0].object_value = friend_info;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pField = null;
            pField = m_field_list[0];
            // The old friend_info goes back to the pool before the newly read one replaces it; if
            // slot 0 holds no ProtoFriendInfo, friend_info becomes null until the next reset.
            if (friend_info != null)
            {
                friend_info.Dispose();
            }
            friend_info = pField.object_value as ProtoFriendInfo;
            pField.object_value = null;
        }
    }
}
