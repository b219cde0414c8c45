/// <summary>
/// Pairs a downloaded file's record with its bytes for the writer thread.
/// </summary>
public class ThreadWriteFile
{
	public AutoUpdateVo auv;
	public byte[] bytes;

	public void dispose()
	{
		bytes = null;
	}
}
