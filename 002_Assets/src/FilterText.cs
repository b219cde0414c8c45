using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Checks and masks the words players may not use. The word list is the settings file
/// Resources/loading/filter (one word a line), read when the filter is first asked for;
/// ConfigManager asks once the first configs are in, under the loading screen.
/// </summary>
public class FilterText
{
	private static FilterText _instance;

	private List<string> words = new List<string>();

	public static FilterText GetInstance()
	{
		if (_instance == null)
		{
			_instance = new FilterText();
		}
		return _instance;
	}

	private FilterText()
	{
		TextAsset ta = Resources.Load<TextAsset>("loading/filter");
		if (ta == null)
		{
			return;
		}
		string[] lines = ta.text.Split('\n');
		for (int i = 0; i < lines.Length; i++)
		{
			string word = lines[i].Trim().ToLowerInvariant();
			if (word.Length > 0)
			{
				words.Add(word);
			}
		}
	}

	/// <summary>
	/// The text with every listed word (in any letter case) from startIndex on replaced by '*'.
	/// </summary>
	public string GetFilterStr(string str, int startIndex)
	{
		char[] chars = str.ToCharArray();
		string lower = str.ToLowerInvariant();
		for (int i = 0; i < words.Count; i++)
		{
			int pot = lower.IndexOf(words[i], startIndex, System.StringComparison.Ordinal);
			while (pot != -1)
			{
				for (int j = 0; j < words[i].Length; j++)
				{
					chars[pot + j] = '*';
				}
				pot = lower.IndexOf(words[i], pot + words[i].Length, System.StringComparison.Ordinal);
			}
		}
		return new string(chars);
	}

	/// <summary>
	/// True when the text from startIndex on holds a listed word or, with checkChar, anything but
	/// letters and digits (a name may hold no spaces, marks or colour codes).
	/// </summary>
	public bool IsInvalid(string str, bool checkChar, int startIndex)
	{
		string lower = str.ToLowerInvariant();
		for (int i = 0; i < words.Count; i++)
		{
			if (lower.IndexOf(words[i], startIndex, System.StringComparison.Ordinal) != -1)
			{
				return true;
			}
		}
		if (checkChar)
		{
			for (int i = startIndex; i < str.Length; i++)
			{
				if (!char.IsLetterOrDigit(str[i]))
				{
					return true;
				}
			}
		}
		return false;
	}
}
