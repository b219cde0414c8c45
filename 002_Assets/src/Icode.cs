/// <summary>
/// Contract converting short arrays to byte arrays and back.
/// </summary>
public interface Icode {
	byte[] Encode(short[] data);
	short[] Decode(byte[] data);
}
