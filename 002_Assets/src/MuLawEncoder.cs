/// <summary>
/// G.711 mu-law encoder, the sibling of MuLawDecoder: one byte per 16-bit sample.
/// </summary>
public class MuLawEncoder
{
    private const int BIAS = 0x84;
    private const int CLIP = 32635;

    /// Encode 16 Bit To 8 Bit
    public static byte[] MuLawEncode(short[] data)
    {
        int len = data.Length;
        byte[] muLawData = new byte[len];

        for (int i = 0; i < len; i++)
        {
            muLawData[i] = Encode(data[i]);
        }

        return muLawData;
    }

    private static byte Encode(short pcm)
    {
        int sample = pcm;
        int sign = (sample >> 8) & 0x80;
        if (sign != 0)
        {
            sample = -sample;
        }
        if (sample > CLIP)
        {
            sample = CLIP;
        }
        // With the bias added the top set bit lies between bit 7 and bit 14; its place above bit 7
        // is the exponent and the four bits below it the mantissa.
        sample += BIAS;
        int exponent = 7;
        for (int mask = 0x4000; (sample & mask) == 0 && exponent > 0; mask >>= 1)
        {
            exponent--;
        }
        int mantissa = (sample >> (exponent + 3)) & 0x0F;
        // Stored bit-inverted, as MuLawDecoder undoes.
        return (byte)~(sign | (exponent << 4) | mantissa);
    }
}
