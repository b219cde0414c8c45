/*
 * Unpacks zip archives a few entries per frame, and GZip-compresses or decompresses byte arrays in
 * memory. decompress stores the archive stream, the output callback and a time budget.
 * onEnterFrame is then called repeatedly, reading entries until the budget passes, and returns 1
 * once no entry remains. The GZip methods share none of that state.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;

public class ZipManager{
	private static ZipManager _instance;
	/// <summary>
	/// Lazily creates the shared instance on the first call.
	/// </summary>
	public static ZipManager getInstance(){
		if(_instance == null){
			_instance = new ZipManager();
		}
		return _instance;
	}
	
	/**解压文件*/
	private byte[] dDatas;
	private ZipInputStream s;
	private zipOutDelegate opFun;
	private float perTime;
	
	/**解压*/
	public void decompress(byte[] datas,zipOutDelegate opFun,float pt=0.005f){
		this.opFun=opFun;
		s = new ZipInputStream(new MemoryStream(datas));
		// pt is the seconds of work allowed per onEnterFrame call, with a default of 5 ms.
		perTime=pt;
	}
	
	/**解压进步循环*/
	public int onEnterFrame(){
		int rs=0;
		float nt=Time.realtimeSinceStartup;
		// The check runs before each entry, so one large entry can run past perTime.
		while(Time.realtimeSinceStartup-nt<perTime)
		{
			ZipEntry theEntry=s.GetNextEntry();
			if(theEntry!=null)
			{
				string filename = Path.GetFileName(theEntry.Name);
				// Directory entries have an empty file name and are skipped.
				if(filename!=string.Empty)
				{
					MemoryStream streamWriter=new MemoryStream();
					int size = 512; // size是读取的大小   
					byte[] data = new byte[size];  
					while(true)   
					{  
						size = s.Read(data, 0, data.Length);
						if(size>0)
						{
							streamWriter.Write(data, 0, size);  
						}
						else
						{
							break;
						}
					}
					
					// The callback gets the bare file name and the full bytes of the entry.
					opFun(filename,streamWriter.ToArray());
					
					streamWriter.Close();
				}
				rs=0;
			}
			else
			{
				// Clears the callback and stream, so decompress must run again before reuse.
				opFun=null;
				s.Close();
				s=null;
				rs=1;
				break;
			}
		}
		return rs;
	}
	
	/***************** 压缩 *****************/
	public byte[] createZipFile(byte[] rawData){
		MemoryStream ms = new MemoryStream();
		GZipStream gs = new GZipStream(ms, CompressionMode.Compress, false);
		gs.Write(rawData, 0, rawData.Length);
		// Closing gs flushes the GZip footer and also closes ms, whose ToArray still works after
		// closing.
		gs.Close();
		return ms.ToArray();
	}

	public byte[] unGZipByte(byte[] info){
		MemoryStream ms = new MemoryStream();  
		MemoryStream inMss = new MemoryStream(info);   
		Stream s = new GZipInputStream(inMss);
		s.ReadByte();
		int size = 2048;// size是读取的大小   
		byte[] data = new byte[size];   
		while (true)   
		{   
			size = s.Read(data, 0, size);
			if (size > 0)   
			{   
				/*gets unzipped data in buffer, write into memory stream.*/ 
				ms.Write(data, 0, size);   
			}   
			else   
			{   
				break;   
			}   
		}  
		inMss.Close ();
		s.Close ();
		return ms.ToArray();
	}

	public string unGZipString(byte[] info){
		MemoryStream ms = new MemoryStream();
		MemoryStream inMss = new MemoryStream(info);   
		Stream s = new GZipInputStream(inMss);
		int size = 2048;// size是读取的大小   
		byte[] data = new byte[size];   
		while (true)   
		{   
			size = s.Read(data, 0, size);
			if (size > 0)   
			{   
				/*gets unzipped data in buffer, write into memory stream.*/ 
				ms.Write(data, 0, size);   
			}   
			else   
			{   
				break;   
			}   
		}
		s.Close ();
		UTF8Encoding utf =new UTF8Encoding(true);
		string rs = utf.GetString(ms.ToArray());
		return rs;
	}
	
	
	
}
