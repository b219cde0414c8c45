/*
 * Command that carries only a message id, which Connection encodes as a header-only 16-byte packet
 * with no body.
 */
using UnityEngine;

/** 
 * 对外送入完整数据包的发送类
 */
public class BaseCmd : ICmd
{
	private int _type_id;
	
	public BaseCmd(int typeId)	{
		setTypeId(typeId);
	}
	
	public void setTypeId(int id) {
		_type_id = id;
	}
	
	public int getTypeId() {
		return _type_id;
	}
	
}
