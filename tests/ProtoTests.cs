using System;
using System.IO;
using Proto;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Messages through ProtoFactory and the streams, the way the client's ProtobufNet encodes a
	/// message to send and decodes a body it receives.
	/// </summary>
	public class ProtoTests
	{
		// As ProtobufNet.Serialize.
		static byte[] encode(ProtoMessage msg)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				ProtoFactory.Instance().Serialize(ms, msg);
				return ms.ToArray();
			}
		}

		// As ProtobufNet.unSerialize.
		static T decode<T>(byte[] data) where T : ProtoMessage
		{
			using (Stream instream = new MemoryStream(data, 0, data.Length, true, true))
			{
				return ProtoFactory.Instance().Deserialize(instream, null, typeof(T)) as T;
			}
		}

		[Fact]
		public void NestedMessageWithListsRoundTrips()
		{
			ProtoDivineRecord sent = ProtoFactory.Instance().create_instance("ProtoDivineRecord") as ProtoDivineRecord;
			sent.role_name = "名字 name";
			sent.role_id = 1234567890123L;
			sent.draw_tick = ulong.MaxValue;
			sent.proto_item.id = 20010;
			sent.proto_item.amount = -3;
			sent.proto_item.use_tick = -5L;
			sent.proto_item.tips_time_map.AddRange(new[] { 7, 0, -8 });
			sent.proto_item.equipment.generate_star = true;
			ProtoRandAttr attr = ProtoFactory.Instance().create_instance("ProtoRandAttr") as ProtoRandAttr;
			attr.attr_id = 3;
			attr.attr_name = "atk";
			attr.value = 1.5;
			sent.proto_item.equipment.attr.Add(attr);
			// An all-default element must still arrive as an element.
			sent.proto_item.equipment.attr.Add(ProtoFactory.Instance().create_instance("ProtoRandAttr") as ProtoRandAttr);

			ProtoDivineRecord got = decode<ProtoDivineRecord>(encode(sent));

			Assert.Equal("名字 name", got.role_name);
			Assert.Equal(1234567890123L, got.role_id);
			Assert.Equal(ulong.MaxValue, got.draw_tick);
			Assert.NotSame(sent.proto_item, got.proto_item);
			Assert.Equal(20010, got.proto_item.id);
			Assert.Equal(-3, got.proto_item.amount);
			Assert.Equal(-5L, got.proto_item.use_tick);
			Assert.Equal(new[] { 7, 0, -8 }, got.proto_item.tips_time_map);
			Assert.Empty(got.proto_item.tips_status_map);
			Assert.True(got.proto_item.equipment.generate_star);
			Assert.False(got.proto_item.equipment.generate_attr);
			Assert.Equal(2, got.proto_item.equipment.attr.Count);
			Assert.Equal(3, got.proto_item.equipment.attr[0].attr_id);
			Assert.Equal("atk", got.proto_item.equipment.attr[0].attr_name);
			Assert.Equal(1.5, got.proto_item.equipment.attr[0].value);
			Assert.Equal(0, got.proto_item.equipment.attr[1].attr_id);
			Assert.Equal("", got.proto_item.equipment.attr[1].attr_name);
		}

		[Fact]
		public void NegativeInt32TravelsAsTenByteVarint()
		{
			Proto10600105 sent = new Proto10600105();
			sent.sex = int.MinValue;

			byte[] data = encode(sent);

			// One key byte, then the value sign-extended to 64 bits in ten bytes.
			Assert.Equal(11, data.Length);
			Assert.Equal(int.MinValue, decode<Proto10600105>(data).sex);
		}

		[Fact]
		public void ReaderSkipsUnknownFieldsByWireType()
		{
			byte[] data;
			using (MemoryStream ms = new MemoryStream())
			{
				ProtoWriterStream writer = ProtoFactory.Instance().writer_pool().pop() as ProtoWriterStream;
				writer.set_stream(ms);
				writer.write_proto_int32(1, 7);
				writer.write_proto_string(9, "from a newer peer");
				writer.write_proto_double(10, 2.5);
				writer.write_proto_float(11, 1f);
				writer.write_proto_int64(12, -1L);
				// Field 2 is an int32 slot: the same number with a string wire type is skipped.
				writer.write_proto_string(2, "wrong type");
				writer.write_proto_int32(2, 9);
				writer.Flush();
				writer.Dispose();
				data = ms.ToArray();
			}

			ProtoDelItem got = decode<ProtoDelItem>(data);

			Assert.Equal(7, got.del_index);
			Assert.Equal(9, got.del_amount);
		}

		[Fact]
		public void CutOffBufferKeepsWhatArrived()
		{
			Proto10700101 sent = new Proto10700101();
			sent.account = "account";
			sent.session = "session-key";
			sent.tick = "1700000000";
			byte[] data = encode(sent);
			// Keep the first field, the second key and length, and four bytes of the second string.
			byte[] cut = new byte[2 + 7 + 2 + 4];
			Array.Copy(data, cut, cut.Length);

			Proto10700101 got = decode<Proto10700101>(cut);

			Assert.Equal("account", got.account);
			Assert.Equal("sess", got.session);
			Assert.Equal("", got.tick);
		}
	}
}
