// Stand-in for the UI kit's UIInput (NGUI): a text input shown through a UILabel. Its value is
// validated as the kit does (onValidate or the validation kind for each character, then the
// character limit) and shown on the label, or the default text when empty. The player's
// `type NAME TEXT` sets value; there is no keyboard here.
using System.Text;
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public enum InputType
	{
		Standard,
		AutoCorrect,
		Password,
	}

	public enum Validation
	{
		None,
		Integer,
	}

	/// <summary>Checks one added character: returns it, another one, or 0 to drop it.</summary>
	public delegate char OnValidate(string text, int charIndex, char addedChar);

	public UILabel label;

	public Validation validation = Validation.None;

	/// <summary>The most characters the value may hold; 0 means no limit.</summary>
	public int characterLimit = 0;

	public OnValidate onValidate;

	public Color activeTextColor = Color.white;

	string mValue = "";
	string mDefaultText = "";
	Color mDefaultColor = Color.white;
	bool mDoInit = true;

	/// <summary>The text shown while the value is empty.</summary>
	public string defaultText
	{
		get
		{
			if (mDoInit) Init();
			return mDefaultText;
		}
		set
		{
			if (mDoInit) Init();
			mDefaultText = value;
			UpdateLabel();
		}
	}

	/// <summary>The colour of the default text.</summary>
	public Color defaultColor
	{
		get
		{
			if (mDoInit) Init();
			return mDefaultColor;
		}
		set
		{
			if (mDoInit) Init();
			mDefaultColor = value;
			UpdateLabel();
		}
	}

	public string value
	{
		get
		{
			if (mDoInit) Init();
			return mValue;
		}
		set
		{
			if (mDoInit) Init();
			string v = Validate(value);
			if (mValue != v)
			{
				mValue = v;
				UpdateLabel();
			}
		}
	}

	/// <summary>Sets the input going: validates the value again and shows it on the label.</summary>
	public void Start()
	{
		if (mDoInit) Init();
		mValue = Validate(mValue);
		UpdateLabel();
	}

	/// <summary>The first use takes the label's text and colour as the default text and colour.</summary>
	void Init()
	{
		mDoInit = false;
		if (label != null)
		{
			mDefaultText = label.text;
			mDefaultColor = label.color;
		}
	}

	string Validate(string val)
	{
		if (string.IsNullOrEmpty(val)) return "";
		StringBuilder sb = new StringBuilder(val.Length);
		for (int i = 0; i < val.Length; i++)
		{
			char c = val[i];
			if (onValidate != null) c = onValidate(sb.ToString(), sb.Length, c);
			else if (validation != Validation.None) c = Validate(sb.ToString(), sb.Length, c);
			if (c != 0) sb.Append(c);
		}
		if (characterLimit > 0 && sb.Length > characterLimit) return sb.ToString(0, characterLimit);
		return sb.ToString();
	}

	char Validate(string text, int pos, char ch)
	{
		if (validation == Validation.Integer)
		{
			if (ch >= '0' && ch <= '9') return ch;
			if (ch == '-' && pos == 0 && !text.Contains("-")) return ch;
		}
		return (char)0;
	}

	void UpdateLabel()
	{
		if (label == null) return;
		if (string.IsNullOrEmpty(mValue))
		{
			label.text = mDefaultText;
			label.color = mDefaultColor;
		}
		else
		{
			label.text = mValue;
			label.color = activeTextColor;
		}
	}
}
