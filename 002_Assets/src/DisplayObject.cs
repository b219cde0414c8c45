/*
 * Wraps a Unity GameObject built from the GameObject passed to the constructor, and keeps cached
 * copies of its local position, scale, depth and active flag. Each setter stores the cached field
 * first and touches the transform only while content exists. After dispose destroys and nulls
 * content, setters still update the fields but change nothing in the scene. Subclasses extend it
 * through the virtual setters and the empty buildShowItem hook.
 */
using UnityEngine;

public class DisplayObject
{
	protected GameObject content;
	protected GameObject _parent;
	protected int _depth;
	protected float _posX = 0;
	protected float _posY = 0;
	protected float _posZ = 0;
	protected float _scaX = 1;
	protected float _scaY = 1;
	protected float _scaZ = 1;
	protected bool isDispose = false;

	private bool _isActive = true;
	public DisplayObject(GameObject go)
	{
		content = UICreate.createGameObject(go);
		// parent returns this constructor argument; setParent later moves only the transform and
		// never updates _parent.
		_parent = go;
	}

	protected virtual void buildShowItem(){ }

	public virtual string name
	{
		get
		{
			return content.name;
		}
		set
		{
			content.name = value;
		}
	}

	public GameObject parent
	{
		get
		{
			return _parent;
		}
	}

	public virtual void setParent(Transform p)
	{
		mainContent.transform.parent = p;
	}

	public GameObject mainContent
	{
		get
		{
			return content;
		}
	}

	/// <summary>
	/// Delegates with z = 0, so any z set earlier is overwritten.
	/// </summary>
	public virtual void setLocation(float posX, float posY)
	{
		setLocation(posX, posY, 0);
	}

    public virtual void setLocation(float posX, float posY, float posZ)
    {
        _posX = posX;
        _posY = posY;
        _posZ = posZ;
        if (content != null)
			content.transform.localPosition = new Vector3(posX, posY, posZ);
    }

    /// <summary>
    /// Writes z scale 1 to the transform while _scaZ keeps its previous value.
    /// </summary>
    public virtual void setScale(float sx, float sy)
    {
		_scaX = sx;
		_scaY = sy;
		if (content != null)
			content.transform.localScale = new Vector3(sx , sy , 1);
    }

	public virtual void setScale(float sx, float sy, float sz)
	{
		_scaX = sx;
		_scaY = sy;
		_scaZ = sz;
		if (content != null)
			content.transform.localScale = new Vector3(sx , sy , sz);
	}

	public virtual void setSacle(float sx, float sy)
    {
        _scaX = sx;
        _scaY = sy;
        if (content != null)
		content.transform.localScale = new Vector3(sx, sy, 1);
    }

	public virtual void setSacle(float sx, float sy , float sz)
	{
		_scaX = sx;
		_scaY = sy;
		_scaZ = sz;
		if (content != null)
			content.transform.localScale = new Vector3(sx, sy, sz);
	}

	/// <summary>
	/// The components go straight into a Quaternion and are neither normalized nor cached.
	/// </summary>
	public void setRot(float rx, float ry, float rz , float rw)
	{
		if (content != null)
			content.transform.localRotation = new Quaternion(rx, ry, rz , rw);
	}

	public virtual void dispose()
	{
		isDispose = true;
		GameObject.Destroy(content);
		content = null;
	}


	public virtual void setEnable(bool value)
	{
		_isActive = value;
		if (content != null)
			content.SetActive(value);
	}

	public bool isActive
	{
		get
		{
			return _isActive;
		}
	}

	/// <summary>
	/// Only stores the value here; the depth setter routes through this virtual method, so
	/// overrides that push depth to a widget also run on property writes.
	/// </summary>
	public virtual void setDepth(int value)
	{
		_depth = value;
	}

	public virtual int depth
	{
		get
		{
			return _depth;
		}
		set
		{
			setDepth(value);
		}
	}
}
