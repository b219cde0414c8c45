/// <summary>
/// Holds five values and builds a comma-separated save line from path and md5, cached in _str;
/// every setter clears that cache so the next genSaveStr call rebuilds it.
/// </summary>
public class AutoUpdateVo {
	private string 	_md5;
	private int 	_size;
	private short 	_isModel;
	private short   _loadLv;
	private string _path;
	private string _str;
	public string md5{
		get{
			return this._md5;
		}
		set{
			this._str = null;
			this._md5 = value;
		}
	}
	public int size{
		get{
			return this._size;
		}
		set{
			this._str = null;
			this._size = value;
		}
	}
	public short isModel{
		get{
			return this._isModel;
		}
		set{
			this._str = null;
			this._isModel = value;
		}
	}
	public short loadLv{
		get{
			return this._loadLv;
		}
		set{
			this._str = null;
			this._loadLv = value;
		}
	}
	public string path{
		get{
			return this._path;
		}
		set{
			this._str = null;
			this._path = value;
		}
	}
	public string genSaveStr(){
		if(this._str == null){
			// Path "a/b" and md5 "x1" give "a/b,x1,\n"; a null field becomes an empty segment.
			this._str = this.path + "," + this.md5 + ",\n";
		}
		return this._str;
	}
}
