using System;

/// <summary>
/// A RIFF/WAVE file read from bytes: 16-bit PCM samples of the first channel as floats in
/// -1..1, the number of samples a channel and the sample rate.
/// </summary>
public class WAV
{
    public float[] LeftChannel { get; private set; }
    public int SampleCount { get; private set; }
    public int Frequency { get; private set; }

    public WAV(byte[] wav)
    {
        if (wav.Length < 12 || wav[0] != 'R' || wav[1] != 'I' || wav[2] != 'F' || wav[3] != 'F' || wav[8] != 'W' || wav[9] != 'A' || wav[10] != 'V' || wav[11] != 'E')
        {
            throw new FormatException("not a RIFF/WAVE file");
        }
        int channels = 1;
        int bits = 16;
        int pos = 12;
        // Chunks are an id, a little-endian length and the data, padded to an even length.
        while (pos + 8 <= wav.Length)
        {
            string id = System.Text.Encoding.ASCII.GetString(wav, pos, 4);
            int size = BitConverter.ToInt32(wav, pos + 4);
            int body = pos + 8;
            if (id == "fmt ")
            {
                channels = BitConverter.ToInt16(wav, body + 2);
                Frequency = BitConverter.ToInt32(wav, body + 4);
                bits = BitConverter.ToInt16(wav, body + 14);
            }
            else if (id == "data")
            {
                if (bits != 16)
                {
                    throw new FormatException("only 16-bit PCM is read, not " + bits + "-bit");
                }
                int end = Math.Min(body + size, wav.Length);
                SampleCount = (end - body) / (2 * channels);
                LeftChannel = new float[SampleCount];
                for (int i = 0; i < SampleCount; i++)
                {
                    LeftChannel[i] = BitConverter.ToInt16(wav, body + i * 2 * channels) / 32768f;
                }
                return;
            }
            pos = body + size + (size & 1);
        }
        throw new FormatException("no data chunk");
    }
}
