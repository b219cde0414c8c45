/// <summary>
/// Expands 8-bit mu-law bytes to 16-bit PCM samples through a 256-entry lookup table that the
/// static constructor fills from Decode.
/// </summary>
public class MuLawDecoder
{
    private static readonly short[] muLawToPcmMap;

    static MuLawDecoder()
    {
        muLawToPcmMap = new short[256];
        for (byte muLawValue = 0; muLawValue < 255; muLawValue++)
        {
            muLawToPcmMap[muLawValue] = Decode(muLawValue);
        }
    }

    /// Decode 8 Bit To 16 Bit
    public static short[] MuLawDecode(byte[] data)
    {      
        // Each input byte yields one output sample, and an empty array gives an empty result.
        int len = data.Length;
        short[] pcmData = new short[len];
       
        for (int i = 0; i < len; i++)
        {
            pcmData[i] = muLawToPcmMap[data[i]];
        }
       
        return pcmData;
    }

    private static short Decode(byte mulaw)
    {
        // Mu-law codes are stored with their bits inverted, so they are flipped before being split
        // into the sign (bit 7), a 3-bit exponent and a 4-bit mantissa.
        mulaw = (byte)~mulaw;
        int sign = mulaw & 0x80;
        int exponent = (mulaw & 0x70) >> 4;
        int mantissa = mulaw & 0x0F;
        // Example: byte 0xFF inverts to 0x00, so the mantissa becomes 0x10, then 0x20, then 0x21,
        // and shifting by 2 gives 0x84, which minus 0x84 is 0.
        mantissa |= 0x10;
        mantissa <<= 1;
        mantissa += 1;
        mantissa <<= (exponent + 2);
        mantissa -= 0x84;
        return (short)(sign == 0 ? mantissa : -mantissa);
    }
}
