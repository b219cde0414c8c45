/// <summary>
/// Identifies a voice clip by id, together with its channel and length.
/// </summary>
public class VoiceVO
{

    public long voice_id;
    public int channel;
    public int length;
}
