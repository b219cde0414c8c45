/// <summary>
/// Receives one unpacked zip entry: its name and its bytes.
/// </summary>
public delegate void zipOutDelegate(string fileName, byte[] data);
