// Stand-in for the UI kit's UIWidget (NGUI): keeps size, depth, colour, pivot, texture and shader
// as its callers set them; nothing is laid out or drawn.
using UnityEngine;

public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	protected int mWidth = 100;
	protected int mHeight = 100;
	Color mColor = Color.white;
	Pivot mPivot = Pivot.Center;
	Texture mTexture;
	Shader mShader;

	/// <summary>When set, SetDimensions fits the object's BoxCollider to the widget's rectangle.</summary>
	public bool autoResizeBoxCollider = false;

	/// <summary>The draw call that renders the widget: none, since nothing is drawn.</summary>
	public UIDrawCall drawCall;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	/// <summary>The colour's alpha, as the kit keeps it.</summary>
	public float alpha
	{
		get { return mColor.a; }
		set
		{
			mColor.a = value;
		}
	}

	public int depth { get; set; }

	public Pivot pivot
	{
		get { return mPivot; }
		set
		{
			if (mPivot == value) return;
			mPivot = value;
			MarkAsChanged();
		}
	}

	public int width
	{
		get { return mWidth; }
	}

	public int height
	{
		get { return mHeight; }
	}

	public virtual Texture mainTexture
	{
		get { return mTexture; }
		set { mTexture = value; }
	}

	public virtual Shader shader
	{
		get { return mShader; }
		set { mShader = value; }
	}

	public void SetDimensions(int w, int h)
	{
		if (mWidth == w && mHeight == h) return;
		mWidth = w;
		mHeight = h;
		if (autoResizeBoxCollider) ResizeCollider();
		MarkAsChanged();
	}

	/// <summary>Fits the object's BoxCollider, if any, to the widget's rectangle.</summary>
	public void ResizeCollider()
	{
		BoxCollider box = GetComponent<BoxCollider>();
		if (box == null) return;
		Bounds b = CalculateBounds();
		box.center = (b.min + b.max) * 0.5f;
		box.size = new Vector3(mWidth, mHeight, 0f);
	}

	/// <summary>Tells the widget that its settings changed; the base widget has nothing to redo.</summary>
	public virtual void MarkAsChanged()
	{
	}

	/// <summary>Puts the widget on whole pixels: the local position is rounded.</summary>
	public virtual void MakePixelPerfect()
	{
		Vector3 pos = transform.localPosition;
		pos.x = (float)System.Math.Round(pos.x);
		pos.y = (float)System.Math.Round(pos.y);
		pos.z = (float)System.Math.Round(pos.z);
		transform.localPosition = pos;
	}

	/// <summary>The widget's rectangle in its own space, placed by its pivot.</summary>
	public Bounds CalculateBounds()
	{
		Vector2 po = PivotOffset(mPivot);
		float x0 = -po.x * mWidth;
		float y0 = -po.y * mHeight;
		return new Bounds(new Vector3(x0 + mWidth * 0.5f, y0 + mHeight * 0.5f, 0f), new Vector3(mWidth, mHeight, 0f));
	}

	/// <summary>Where the pivot sits in the rectangle: 0 left or bottom, 0.5 middle, 1 right or top.</summary>
	internal static Vector2 PivotOffset(Pivot p)
	{
		float x = (p == Pivot.Top || p == Pivot.Center || p == Pivot.Bottom) ? 0.5f
			: (p == Pivot.TopRight || p == Pivot.Right || p == Pivot.BottomRight) ? 1f : 0f;
		float y = (p == Pivot.Left || p == Pivot.Center || p == Pivot.Right) ? 0.5f
			: (p == Pivot.TopLeft || p == Pivot.Top || p == Pivot.TopRight) ? 1f : 0f;
		return new Vector2(x, y);
	}
}
