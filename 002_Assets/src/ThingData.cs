/*
 * Holds the state of one object in a scene: ids, position, facing, speed and display flags. Most
 * settings sit behind virtual properties with fixed defaults that subclasses can override.
 * category is worked out from srcCid on first read and then cached.
 */
using UnityEngine;


public class ThingData
{
	public long roleId;
	public int objId;

	private int _kind;
	private string _nickname;

	public int colorId;
	public float px;
	public float py;
	public float pz;
	public int space_id;
	private int _scene_id;
	public int fight_state;
	public int spd;
	public float dir;
	/// <summary>
	/// _cid is public and is also wrapped by cid, so both write the same value.
	/// </summary>
	public int _cid;
	public int camp_id;

	protected string _category;
	public long sub_id;
	public bool talkFaceTarget=true;
	
	protected bool _isShowName = true;
	protected bool _isShowHpBar = false;
	private bool _showShadow=true;
	protected bool _canBeClick=true;

	public bool mustShow=false;
	public bool noDelay = false; 

	public ThingData () {
		
	}

	public virtual bool showShadow{
		get{ return _showShadow; }
		set{ _showShadow = value; }
	}

	public virtual bool canBeClick {
		get { return _canBeClick; }
		set { _canBeClick = value; }
	}
	
	public virtual bool isShowName {
		get { return _isShowName; }
		set { _isShowName = value; }
	}
	
	public virtual bool isShowHpBar {
		get { return _isShowHpBar; }
		set { _isShowHpBar = value; }
	}
	
	public virtual int kind {
		get { return _kind; }
		set { _kind = value; }
	}
	
	public int cid {
		get { return _cid; }
		set { _cid = value; }
	}
	
	public virtual bool canBeAttacked {
		get {
			return true;
		}
	}
	
	public virtual string nickname {
		get { return _nickname; }
		set { _nickname = value; }
	}


	
	/// <summary>
	/// Empty by default; category reads its first character, and an empty value gives "monster".
	/// </summary>
	public virtual string srcCid {
		get { return "";}
	}


	
	public virtual string modelSrc {
		get { return "";}
	}
	
	public virtual string defaultSrcCid {
		get { return "";}
	}
	
	
	public virtual string defaultModelSrc {
		get { return "";}
	}
	
	/// <summary>
	/// The base defaults are unit scale, zero rotation, not dead, volume 1, a white name color tag
	/// and no death sound.
	/// </summary>
	public virtual UnityEngine.Vector3 scale {
		get {
			return UnityEngine.Vector3.one;
		}
	}

	
	public virtual UnityEngine.Vector3 rot {
		get {
			return UnityEngine.Vector3.zero;
		}
	}

	public virtual bool isDead {
		get {return false;}
	}

	
	public virtual int volume {
		get {return 1;}
	}
	
	public virtual bool isCollect {
		get {return false;}
	}

	public virtual string nameColor {
		get{ 
			return "[FFFFFF]";
		}
	}

	public virtual string deadSound {
		get {
			return null;
		}
	}

	public int scene_id {
		get { return _scene_id; }
		set { _scene_id = value; }
	}

	public virtual string category {
		get {
			// The first read fixes the result: a srcCid starting with "6" or "7" gives "mounts",
			// and anything else gives "monster", so "7105" gives "mounts". Assigning a value
			// replaces it, and assigning null makes the next read work it out again.
			if(_category==null){
				if(srcCid.Length > 0 && (srcCid.Substring(0,1)=="6" || srcCid.Substring(0,1)=="7"))
					_category = "mounts";
				else
					_category = "monster";
			}
			return _category;
		}
		set{ 
			_category = value;
		}
	}
}
