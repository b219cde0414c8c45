/// <summary>
/// Contract to encode an object into bytes and to decode from a ByteArray.
/// </summary>
public interface IConfigDataBase {
	byte[] encodeFromJson(object obj);
	void decodeFromByteArray(ByteArray by);
}
