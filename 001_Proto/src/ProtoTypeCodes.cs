/*
 * Only names numbers: no holder here has methods, and the values matter where ProtoMessage
 * switches on ProtoField.field_type to choose the stream call and the wire type. Because one code
 * carries many names, changing a value in one holder would make it disagree with the others and
 * with ProtoMessage.DataType. No holder names codes 4 or 5, which ProtoMessage also reads and
 * writes.
 */
namespace Proto
{
	// The field type codes of ProtoField.field_type under the names the message files use; every
	// holder gives the same codes: 1 int32, 2 int64, 6 double, 7 string, 8 nested message,
	// 9 bytes, 10 bool, and 100 plus a base code for a list of it. Holders the files use without a
	// cast hold constants, the others are enums.

	public class ProtoType
	{
		public const ulong PBT_INT32 = 1;
		public const ulong PBT_INT64 = 2;
		/// <summary>
		/// Code 6 goes on the wire as a fixed eight-byte value (wire type 1); a field that arrives
		/// with another wire type is skipped on decode.
		/// </summary>
		public const ulong PBT_DOUBLE = 6;
		public const ulong PBT_STRING = 7;
		public const ulong PBT_OBJECT = 8;
		public const ulong PBT_ARRAY_INT32 = 101;
		/// <summary>
		/// In this holder the bare array name is 108, a list of nested messages, and each element
		/// is written as its own length-delimited field.
		/// </summary>
		public const ulong PBT_ARRAY = 108;

		public const ulong PROTO_INT32 = 1;
		public const ulong PROTO_INT64 = 2;
		public const ulong PROTO_STRING = 7;
		/// <summary>
		/// Code 9 fields hold a byte[]; a null array writes nothing.
		/// </summary>
		public const ulong PROTO_BYTES = 9;
		public const ulong PROTO_STRUCT = 108;

		public const ulong PTYPE_INT32 = 1;
		public const ulong PTYPE_INT64 = 2;
		public const ulong PTYPE_MESSAGE = 8;
		public const ulong PTYPE_REPEATED_INT32 = 101;
		public const ulong PTYPE_REPEATED_INT64 = 102;
		public const ulong PTYPE_REPEATED_MESSAGE = 108;

		public const ulong CPPTYPE_INT32 = 1;
		public const ulong CPPTYPE_INT64 = 2;
		public const ulong CPPTYPE_MESSAGE = 8;
		public const ulong CPPTYPE_REPEATED_INT32 = 101;
		public const ulong CPPTYPE_REPEATED_MESSAGE = 108;
	}

	public enum Field_Type_Def
	{
		PROTO_INT = 1,
		PROTO_LONG = 2,
		PROTO_DOUBLE = 6,
		PROTO_STRING = 7,
		PROTO_MESSAGE = 8,
		PROTO_ARRAY_INT = 101,
		PROTO_ARRAY_MESSAGE = 108,
	}

	public enum EProtoFieldType
	{
		PROTO_TYPE_INT32 = 1,
		PROTO_TYPE_INT64 = 2,
		PROTO_TYPE_STRING = 7,
		PROTO_TYPE_MESSAGE = 8,
		PROTO_TYPE_REPEATED_MESSAGE = 108,
	}

	public class ProtoScriptTypes_
	{
		public const ulong SCRIPT_TYPE_INT = 1;
		public const ulong SCRIPT_TYPE_INT64 = 2;
		public const ulong SCRIPT_TYPE_STRING = 7;
		public const ulong SCRIPT_TYPE_MESSAGE = 8;
		public const ulong SCRIPT_TYPE_INT32_LIST = 101;
		public const ulong SCRIPT_TYPE_MESSAGE_LIST = 108;
	}

	public class Proto_FT_TYPE
	{
		public const ulong FT_INTEGER = 1;
		public const ulong FT_INTEGER64 = 2;
		public const ulong FT_DOUBLE = 6;
		public const ulong FT_STRING = 7;
		public const ulong FT_MESSAGE = 8;
		public const ulong FT_REPEATED_MESSAGE = 108;
	}

	public enum E_SPROTO_TYPE
	{
		SPROTO_TINT32 = 1,
		SPROTO_TINT64 = 2,
		SPROTO_TREAL = 6,
		SPROTO_TSTRING = 7,
		SPROTO_TSTRUCT = 8,
		/// <summary>
		/// Code 10 travels as an int32 of 1 or 0; in a list, any nonzero value read becomes true.
		/// </summary>
		SPROTO_TBOOLEAN = 10,
		SPROTO_TARRAY = 108,
	}

	public class Types
	{
		// ProtoARRAY is added to a base code: ProtoARRAY + ProtoMSG is a list of messages.
		public enum Type
		{
			ProtoINT32 = 1,
			ProtoSTR = 7,
			ProtoMSG = 8,
			/// <summary>
			/// Worked: ProtoARRAY + ProtoINT32 gives 101, the list-of-int32 code the other holders
			/// name.
			/// </summary>
			ProtoARRAY = 100,
		}
	}

	public class ProtoFieldType
	{
		public const ulong FIELD_INT32 = 1;
		public const ulong FIELD_INT64 = 2;
		public const ulong FIELD_STRING = 7;
		public const ulong FIELD_OBJECT = 8;
		public const ulong FIELD_LIST_INT32 = 101;
		public const ulong FIELD_LIST_OBJECT = 108;
	}

	public enum proto_field_type
	{
		PROTO_TYPE_INT32 = 1,
		PROTO_TYPE_STRING = 7,
		PROTO_TYPE_BOOL = 10,
		PROTO_TYPE_LIST_INT32 = 101,
		PROTO_TYPE_LIST_STRUCT = 108,
		/// <summary>
		/// 110 is 100 plus the bool code 10: each element is written under the same field number as
		/// 1 or 0.
		/// </summary>
		PROTO_TYPE_LIST_BOOL = 110,
	}

	public enum PROTOCOL_FIELD_TYPE
	{
		E_PROTO_FIELD_TYPE_INT32 = 1,
		E_PROTO_FIELD_TYPE_INT64 = 2,
		E_PROTO_FIELD_TYPE_STRING = 7,
		E_PROTO_FIELD_TYPE_OBJECT = 8,
		E_PROTO_FIELD_TYPE_ARRAY_INT32 = 101,
		E_PROTO_FIELD_TYPE_ARRAY_INT64 = 102,
		E_PROTO_FIELD_TYPE_ARRAY_OBJECT = 108,
	}

	public enum WIRE_TYPE
	{
		TYPE_INT32 = 1,
		TYPE_INT64 = 2,
		TYPE_STRING = 7,
		TYPE_MESSAGE = 8,
		TYPE_REPEATED_MESSAGE = 108,
	}

	public enum eProtoFieldType
	{
		/// <summary>
		/// Code 1 goes through write_proto_int32 and read_int32.
		/// </summary>
		FT_uint32 = 1,
		FT_int64 = 2,
		FT_string = 7,
		FT_message = 8,
		FT_uint32_array = 101,
		FT_string_array = 107,
		FT_message_object = 108,
	}

	public class ProtoDef
	{
		public const ulong PROTO_INT32 = 1;
		public const ulong PROTO_INT64 = 2;
		public const ulong PROTO_STRING = 7;
		public const ulong PROTO_MESSAGE = 8;
	}
}
