/*
 * Builds string ids: getThingId(3, 42) gives "3_42" and getDefaultModelId(2) gives "20001".
 */
using System.Text.RegularExpressions;

public class AnUtil
{
	public static string getThingId(int type, long id) {
		return type + "_" + id;
	}

	public static string getDefaultCId(int career, int gender = 1)
	{
		return "u" + career;
	}
	public static string getDefaultModelId(int career, int gender = 1)
	{
		return career + "0001";
	}
	public static string SuffixOfRes(string prefabName)
	{
		// Matches an underscore plus one lowercase letter at the very end, so "hero_b" gives "_b"
		// and a name with no match gives an empty string.
		Regex reg = new Regex("_[a-z]$");
		string suffix = reg.Match(prefabName).ToString();
		return suffix;
	}
}
