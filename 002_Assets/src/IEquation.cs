/*
 * Contract for an equation set from text, evaluated against Hashtable or LuaTable inputs.
 */
using System.Collections;
using LuaInterface;

public interface IEquation {
	float getRsValue(Hashtable objs);
	float getRsValue(LuaTable objs);
	void setText(string str,System.Collections.Generic.Dictionary<string,IEquation> eqDic);
}
