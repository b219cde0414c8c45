/*
 * Small numeric and string formatting helpers.
 */
using UnityEngine;
using System.Text;

public class DataUtils  
{
	public static float preClickTime = 0f;
	public static float absFloat(float value)
	{
		return (value > 0) ? value : -value;
	}
	
	public static int absInt(int value)
	{
		return (value > 0) ? value : -value;
	}
	
	//将金钱转成带分隔符的形式
	public static string ToMoneyForm(int money)
	{
		string str = "";
		str = string.Format("{0:#,0}",money);
		return str;
	}
	
	public static string UrlEncode(string str)
	{
		StringBuilder sb = new StringBuilder();
		// Every UTF-8 byte is escaped, letters included, so "ab" becomes "%61%62".
		byte[] byStr = System.Text.Encoding.UTF8.GetBytes(str);
		for (int i=0; i<byStr.Length; i++)
		{
			sb.Append(@"%" + byStr[i].ToString("x2"));
		}
		
		return (sb.ToString());
	}
}
