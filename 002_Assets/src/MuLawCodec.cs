/// <summary>
/// Implements Icode by delegating Encode to MuLawEncoder and Decode to MuLawDecoder.MuLawDecode.
/// </summary>
public class MuLawCodec : Icode
{
    public byte[] Encode(short[] data)
    {
        return MuLawEncoder.MuLawEncode(data);
    }

    public short[] Decode(byte[] data)
    {
        return MuLawDecoder.MuLawDecode(data);
    }
}
