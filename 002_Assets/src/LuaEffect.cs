/*
 * Hands an effect's lifecycle to a Lua table. setLuaTable must be called before positioning or
 * per-frame updates, because both call into the table. After the base sets the lifetime,
 * positioning passes the avatar and the placement arguments to Lua. The Lua onEnterFrame function
 * is looked up once and cached. Disposal disposes the table after the base cleanup.
 */
using UnityEngine;
using LuaInterface;

public class LuaEffect : BaseEffect {
	private LuaTable luaTable;
	public LuaEffect(string eId) : base(eId) {
	}
	public void setLuaTable(LuaTable lt) {
		luaTable = lt;
		luaTable.GetLuaFunction("setEid").Call(luaTable, eId);
	}
	
	protected override void initEffectPos(ThingPlayer self, ThingPlayer targetPlayer, VecData pos, VecData rot = null, VecData scale = null) {
		base.initEffectPos(self, targetPlayer, pos, rot, scale);
		luaTable.GetLuaFunction("setAvatar").Call(luaTable, avatar);
		luaTable.GetLuaFunction("initEffectPos").Call(luaTable, self, targetPlayer, pos, rot, scale);
	}

	LuaFunction enterFun;
	public override void onEnterFrame() {
		base.onEnterFrame();
		if (enterFun == null) {
			enterFun = luaTable.GetLuaFunction("onEnterFrame");
		}
		enterFun.Call(luaTable);
	}
	
	public override void disposeObject() {
		base.disposeObject();
		if (luaTable != null) {
			luaTable.Dispose();
			luaTable = null;
		}
	}

}
