// Stand-in for the UI kit's UILabel (NGUI): keeps the text and its settings as its callers set
// them. Nothing is drawn; the text is measured with a plain rule in place of font metrics (a wide
// character, CJK and the like, is fontSize wide, any other half that; a line is fontSize high), so
// that the printed size, the resizing overflow modes and the [url=...] lookup give real answers.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class UILabel : UIWidget
{
	public enum Effect
	{
		None,
		Shadow,
		Outline,
		Outline8,
	}

	public enum Overflow
	{
		ClampContent = 1,
		ResizeFreely = 2,
		ResizeHeight = 3,
	}

	public enum Crispness
	{
		Never,
	}

	string mText = "";
	int mFontSize = 16;
	Overflow mOverflow = Overflow.ClampContent;
	int mMaxLineCount = 0;
	int mSpacingX = 0;
	int mSpacingY = 0;
	Vector2 mPrintedSize = new Vector2(0f, 0f);

	public UIFont bitmapFont { get; set; }

	public Effect effectStyle { get; set; }

	public Color effectColor { get; set; } = Color.black;

	public Vector2 effectDistance { get; set; } = new Vector2(1f, 1f);

	public bool applyGradient { get; set; }

	public Color gradientTop { get; set; } = Color.white;

	public Color gradientBottom { get; set; } = new Color(0.7f, 0.7f, 0.7f, 1f);

	public Crispness keepCrispWhenShrunk { get; set; }

	public string text
	{
		get { return mText; }
		set
		{
			string v = value ?? "";
			if (mText == v) return;
			mText = v;
			MarkAsChanged();
		}
	}

	public int fontSize
	{
		get { return mFontSize; }
		set { if (mFontSize != value) { mFontSize = value; MarkAsChanged(); } }
	}

	public Overflow overflowMethod
	{
		get { return mOverflow; }
		set { if (mOverflow != value) { mOverflow = value; MarkAsChanged(); } }
	}

	/// <summary>At most this many lines are printed; 0 means no limit.</summary>
	public int maxLineCount
	{
		get { return mMaxLineCount; }
		set { if (mMaxLineCount != value) { mMaxLineCount = value; MarkAsChanged(); } }
	}

	public int spacingX
	{
		get { return mSpacingX; }
		set { if (mSpacingX != value) { mSpacingX = value; MarkAsChanged(); } }
	}

	public int spacingY
	{
		get { return mSpacingY; }
		set { if (mSpacingY != value) { mSpacingY = value; MarkAsChanged(); } }
	}

	/// <summary>The size the label's text takes when printed.</summary>
	public Vector2 printedSize
	{
		get { return mPrintedSize; }
	}

	/// <summary>The label's own size.</summary>
	public Vector2 localSize
	{
		get { return new Vector2(mWidth, mHeight); }
	}

	/// <summary>Re-measures the text; ResizeFreely takes the printed size, ResizeHeight its height.</summary>
	public override void MarkAsChanged()
	{
		base.MarkAsChanged();
		List<Line> lines = Layout(mText);
		mPrintedSize = Size(lines);
		if (mOverflow == Overflow.ResizeFreely)
		{
			mWidth = System.Math.Max(2, (int)System.Math.Ceiling(mPrintedSize.x));
			mHeight = System.Math.Max(2, (int)System.Math.Ceiling(mPrintedSize.y));
		}
		else if (mOverflow == Overflow.ResizeHeight)
		{
			mHeight = System.Math.Max(2, (int)System.Math.Ceiling(mPrintedSize.y));
		}
	}

	/// <summary>Brings the measured text up to date with the label's settings.</summary>
	public void UpdateNGUIText()
	{
		MarkAsChanged();
	}

	/// <summary>The size that the given text would take printed with this label's settings.</summary>
	public Vector2 lastPrintedSize(string str)
	{
		return Size(Layout(str ?? ""));
	}

	/// <summary>The address of the [url=...] text under a world point, or null.</summary>
	public string GetUrlAtPosition(Vector3 worldPos)
	{
		Vector3 local = transform.InverseTransformPoint(worldPos);
		List<Line> lines = Layout(mText);
		Vector2 size = Size(lines);
		Vector2 po = PivotOffset(pivot);
		float left = -po.x * mWidth;
		float top = -po.y * mHeight + mHeight;
		// The text block sits in the rectangle as the pivot places it.
		float y = top - (mHeight - size.y) * (1f - po.y);
		float lineHeight = mFontSize + mSpacingY;
		for (int i = 0; i < lines.Count; i++)
		{
			Line line = lines[i];
			float lineTop = y - i * lineHeight;
			if (local.y > lineTop || local.y < lineTop - mFontSize) continue;
			float x = left + (mWidth - line.width) * po.x;
			for (int j = 0; j < line.glyphs.Count; j++)
			{
				Glyph g = line.glyphs[j];
				if (local.x >= x && local.x <= x + g.advance) return g.url;
				x += g.advance + mSpacingX;
			}
		}
		return null;
	}

	struct Glyph
	{
		public float advance;
		public string url;
	}

	class Line
	{
		public List<Glyph> glyphs = new List<Glyph>();
		public float width;
	}

	// Colour codes and style tags that the kit reads out of the text instead of printing them.
	static readonly Regex Tag = new Regex(@"\G\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?[bius]|/?sub|/?sup|/?c|url=([^\]]*)|/url)\]");

	float Advance(char c)
	{
		bool wide = c >= '\u1100' && !(c >= '\uD800' && c <= '\uDFFF');
		return wide ? mFontSize : mFontSize * 0.5f;
	}

	/// <summary>Breaks the text into printed lines: at line breaks and, unless the label resizes
	/// freely, where a line would pass the label's width; maxLineCount and, for ClampContent, the
	/// label's height cut the lines that do not fit.</summary>
	List<Line> Layout(string str)
	{
		List<Line> lines = new List<Line>();
		Line cur = new Line();
		lines.Add(cur);
		string url = null;
		bool wrap = mOverflow != Overflow.ResizeFreely;
		int i = 0;
		while (i < str.Length)
		{
			char c = str[i];
			if (c == '[')
			{
				Match m = Tag.Match(str, i);
				if (m.Success)
				{
					string t = m.Value;
					if (t.StartsWith("[url=")) url = m.Groups[1].Value;
					else if (t == "[/url]") url = null;
					i += m.Length;
					continue;
				}
			}
			i++;
			if (c == '\r') continue;
			if (c == '\n')
			{
				cur = new Line();
				lines.Add(cur);
				continue;
			}
			float adv = Advance(c);
			float w = cur.glyphs.Count == 0 ? adv : cur.width + mSpacingX + adv;
			if (wrap && cur.glyphs.Count > 0 && w > mWidth)
			{
				cur = new Line();
				lines.Add(cur);
				w = adv;
			}
			Glyph g;
			g.advance = adv;
			g.url = url;
			cur.glyphs.Add(g);
			cur.width = w;
		}
		int max = mMaxLineCount > 0 ? mMaxLineCount : int.MaxValue;
		if (mOverflow == Overflow.ClampContent && mFontSize > 0)
		{
			// A line fits while its bottom stays inside the label's height.
			int fit = (mHeight + mSpacingY) / (mFontSize + mSpacingY);
			if (fit < max) max = System.Math.Max(fit, 1);
		}
		if (lines.Count > max) lines.RemoveRange(max, lines.Count - max);
		return lines;
	}

	Vector2 Size(List<Line> lines)
	{
		float w = 0f;
		for (int i = 0; i < lines.Count; i++)
		{
			if (lines[i].width > w) w = lines[i].width;
		}
		if (w == 0f && lines.Count == 1) return new Vector2(0f, 0f);
		float h = lines.Count * mFontSize + (lines.Count - 1) * mSpacingY;
		return new Vector2(w, h);
	}
}
