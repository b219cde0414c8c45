using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using UnityEngine;

/// <summary>
/// Voice clips on the wire: gzip over the bytes, and for band-compressed clips, mu-law samples
/// (MuLawCodec) at the band's rate inside the gzip.
/// </summary>
public class AudioClipCompressor
{
    private static Icode codec = new MuLawCodec();

    /// <summary>
    /// Rebuilds a clip from unzipped mu-law samples. samples 0 takes every sample the data holds;
    /// gain scales the level.
    /// </summary>
    public static AudioClip DecompressAudioClip(byte[] data, int samples, int channels, BandMode mode, float gain)
    {
        short[] pcm = codec.Decode(unzip(data));
        if (samples <= 0)
        {
            samples = pcm.Length / channels;
        }
        float[] floats = new float[samples * channels];
        for (int i = 0; i < floats.Length && i < pcm.Length; i++)
        {
            floats[i] = System.Math.Clamp(pcm[i] / 32768f * gain, -1f, 1f);
        }
        AudioClip clip = AudioClip.Create("clip", samples, channels, getFrequency(mode), false, false);
        clip.SetData(floats, 0);
        return clip;
    }

    private static int getFrequency(BandMode mode)
    {
        return mode == BandMode.Wide ? 16000 : 8000;
    }

    public static byte[] zip(byte[] data)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            using (GZipOutputStream gz = new GZipOutputStream(ms))
            {
                gz.Write(data, 0, data.Length);
            }
            return ms.ToArray();
        }
    }

    public static byte[] unzip(byte[] data)
    {
        using (GZipInputStream gz = new GZipInputStream(new MemoryStream(data)))
        using (MemoryStream ms = new MemoryStream())
        {
            gz.CopyTo(ms);
            return ms.ToArray();
        }
    }
}
