/*
 * Encrypts and decrypts byte arrays with DES in ECB mode using zero padding. setPassWord must run
 * first: it builds the key from the UTF-8 bytes of the string, which DES requires to be 8 bytes
 * long, and it creates the encryptor and decryptor that Encrypt and Decrypt reuse.
 */
using System.Security.Cryptography;
using System.IO;
using System.Text;

public class DESKey
{
	//设置密钥及加密算法
	private byte[] key;
	private byte[] iv;
	private ICryptoTransform ict1;
	private ICryptoTransform ict2;
	public void setPassWord(string sKey) {
		key = Encoding.UTF8.GetBytes(sKey);
		iv = Encoding.UTF8.GetBytes(sKey) ;
		DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
		DES.Key = key;
		DES.IV = iv;
		// With zero padding, a 5-byte input encrypts to 8 bytes, and decrypted output keeps the
		// trailing zero bytes up to the block boundary.
		DES.Padding = PaddingMode.Zeros;
		DES.Mode = CipherMode.ECB;
		ict1 = DES.CreateEncryptor();
		ict2 = DES.CreateDecryptor();
	}
	//加密数据
	public  byte[] Encrypt(byte[] inputByteArray)
	{
		MemoryStream ms = new MemoryStream();
		CryptoStream cs = new CryptoStream(ms, ict1, CryptoStreamMode.Write);
		cs.Write(inputByteArray, 0, inputByteArray.Length);
		cs.FlushFinalBlock();
		cs.Close();
		byte[] rst = ms.ToArray();
		ms.Close();
		return rst;
	}

	//解密数据
	public  byte[] Decrypt(byte[] inputByteArray)
	{
		MemoryStream ms = new MemoryStream();
		CryptoStream cs = new CryptoStream(ms, ict2, CryptoStreamMode.Write);
		cs.Write(inputByteArray, 0, inputByteArray.Length);
		cs.FlushFinalBlock();
		cs.Close();
		byte[] rst = ms.ToArray();
		ms.Close();
		return rst;
	}

}
