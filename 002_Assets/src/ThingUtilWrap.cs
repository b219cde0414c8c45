/// <summary>
/// Exposes ThingUtil's scene-object operations to Lua scripts through the tolua binding layer.
/// Register declares the class to a Lua state and maps each Lua-visible name to a static callback
/// here, and Lua calls then arrive as a raw state pointer. Each callback validates the argument
/// count and types on the Lua stack, reads the ThingUtil receiver from slot 1 and the arguments
/// from slot 2 onward, forwards them to the matching ThingUtil method, pushes any result, and
/// returns how many values it pushed. A C# exception thrown inside any callback is caught and
/// turned into a Lua error. Register must run on a state before Lua there can reach any of these
/// names.
/// </summary>
public class ThingUtilWrap {
	public static void Register(LuaInterface.LuaState L) {
		// BeginClass opens the ThingUtil type with System.Object as its base, and every
		// RegFunction and RegVar call below attaches to it, so they must stay between this call
		// and EndClass.
		L.BeginClass(typeof(ThingUtil), typeof(System.Object), null);
		L.RegFunction("getThingIds", getThingIds);
		L.RegFunction("getAllThings", getAllThings);
		L.RegFunction("initSceneConfigObject", initSceneConfigObject);
		L.RegFunction("hidePlayer", hidePlayer);
		L.RegFunction("showPlayer", showPlayer);
		L.RegFunction("lockControl", lockControl);
		L.RegFunction("cancelLockControl", cancelLockControl);
		L.RegFunction("isHidingItem", isHidingItem);
		L.RegFunction("createExitData", createExitData);
		L.RegFunction("addSafeAreaEff", addSafeAreaEff);
		L.RegFunction("getBodilySize", getBodilySize);
		L.RegFunction("getBodilyCenter", getBodilyCenter);
		L.RegFunction("onMouseDown", onMouseDown);
		L.RegFunction("addExit", addExit);
		L.RegFunction("addWall", addWall);
		L.RegFunction("addWarnEffect", addWarnEffect);
		L.RegFunction("addMouseEffect", addMouseEffect);
		L.RegFunction("addJump", addJump);
		L.RegFunction("addSceneEffect", addSceneEffect);
		L.RegFunction("addNpc", addNpc);
		L.RegFunction("addAnimal", addAnimal);
		L.RegFunction("addUser", addUser);
		L.RegFunction("addPet", addPet);
		L.RegFunction("addDropThing", addDropThing);
		// Lua sees the helper that inserts an existing ThingPlayer under the plain name add.
		L.RegFunction("add", add);
		L.RegFunction("getThingByObjId", getThingByObjId);
		L.RegFunction("getThingById", getThingById);
		L.RegFunction("removeThing", removeThing);
		L.RegFunction("updateFaceTitle", updateFaceTitle);
		L.RegFunction("removeAll", removeAll);
		L.RegFunction("setScenceShowHide", setScenceShowHide);
		L.RegFunction("findTarget", findTarget);
		L.RegFunction("isTargetSuit", isTargetSuit);
		L.RegFunction("resetTargetDir", resetTargetDir);
		L.RegFunction("getFairyPickUpRage", getFairyPickUpRage);
		L.RegFunction("updateShieldState", updateShieldState);
		L.RegFunction("addCamEffect", addCamEffect);
		L.RegFunction("removeCamEffect", removeCamEffect);
		// New maps to a factory callback, so Lua builds instances with ThingUtil.New() and not
		// through a C# constructor call.
		L.RegFunction("New", _CreateThingUtil);
		// This metamethod makes Lua's tostring on a ThingUtil value use tolua's shared conversion
		// instead of showing a bare userdata.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Passing null as the setter makes instance read-only from Lua, because only the getter
		// get_instance is bound.
		L.RegVar("instance", get_instance, null);
		L.EndClass();
	}

	/// <summary>
	/// Constructs a ThingUtil for Lua's ThingUtil.New. Only the parameterless form exists, so a
	/// call such as ThingUtil.New(5) leaves a stack count of 1 and falls through to the error
	/// branch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateThingUtil(System.IntPtr L) {
		try {
			// lua_gettop gives the number of arguments on the stack, and that count alone chooses
			// the branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0) {
				ThingUtil obj = new ThingUtil();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new object, was pushed.
				return 1;
			}
			else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ThingUtil.New");
			}
		}
		catch(System.Exception e) {
			// Converting the exception to a Lua error keeps a managed exception from unwinding
			// through the native Lua call frame. Every callback below ends the same way.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the id list from ThingUtil.getThingIds. Lua must call it with colon syntax,
	/// obj:getThingIds(), so the receiver fills slot 1 and the count check of 1 passes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getThingIds(System.IntPtr L) {
		try {
			// CheckArgsCount raises a Lua error for any other count, so extra or missing arguments
			// never reach ThingUtil.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			System.Collections.Generic.List<long> o = obj.getThingIds();
			// The list goes back to Lua as a C# object of its declared generic type, not as a Lua
			// table.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<long>>(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Hands Lua the dictionary of ThingPlayer values keyed by long from getAllThings. Like
	/// getThingIds, it takes only the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getAllThings(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			System.Collections.Generic.Dictionary<long,ThingPlayer> o = obj.getAllThings();
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<long,ThingPlayer>>(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This void call returns 0 because nothing is pushed, so the Lua call yields no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int initSceneConfigObject(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			obj.initSceneConfigObject();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a 64-bit id to hidePlayer. showPlayer below takes the same argument shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int hidePlayer(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			// tolua_checkint64 reads the argument as a 64-bit integer and not through
			// luaL_checknumber. A double cannot hold every long: 2^53 + 1 = 9007199254740993 is
			// not representable and would round to 9007199254740992.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.hidePlayer(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int showPlayer(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.showPlayer(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and pairs with cancelLockControl below. The wrapper keeps no count
	/// or balance between the two calls.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int lockControl(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			obj.lockControl();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int cancelLockControl(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			obj.cancelLockControl();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The result goes back through lua_pushboolean, so Lua receives true or false and not a
	/// number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int isHidingItem(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			bool o = obj.isHidingItem(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes eight numeric arguments plus the receiver, hence the count of 9. Each argument is read
	/// as a Lua number, which is a double, and cast to int. The cast drops the fraction toward
	/// zero, so 3.9 becomes 3 and -3.9 becomes -3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int createExitData(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 9);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
			int arg5 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
			int arg6 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 8);
			int arg7 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 9);
			// Arguments are passed in stack order, slot 2 through slot 9. Reordering them in Lua
			// silently changes which parameter each value feeds.
			ExitData o = obj.createExitData(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7);
			// The new ExitData is pushed as an object, so Lua can pass it straight to addExit.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads an int from slot 2 and a position from slot 3. ToVector3 turns the Lua-side vector
	/// into a UnityEngine.Vector3 struct before the call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addSafeAreaEff(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
			ThingPlayer o = obj.addSafeAreaEff(arg0,arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up a size by string key and pushes the resulting Vector3 with ToLua.Push, so Lua gets
	/// a vector value and not a wrapped C# object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getBodilySize(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Vector3 o = obj.getBodilySize(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same string-in, Vector3-out shape as getBodilySize, but forwards to getBodilyCenter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getBodilyCenter(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Vector3 o = obj.getBodilyCenter(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a Vector3 point to onMouseDown and pushes the ThingPlayer it returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int onMouseDown(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			ThingPlayer o = obj.onMouseDown(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes an ExitData, such as one returned by createExitData, and pushes the ExitPlayer that
	/// addExit returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addExit(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			// CheckObject<ExitData> validates slot 2's type before the cast. A mismatched value
			// therefore becomes a Lua error here and not an InvalidCastException.
			ExitData arg0 = (ExitData)LuaInterface.ToLua.CheckObject<ExitData>(L, 2);
			ExitPlayer o = obj.addExit(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Follows the same data-in, player-out steps as addExit: TempWallData goes in and a WallPlayer
	/// comes out.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addWall(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			TempWallData arg0 = (TempWallData)LuaInterface.ToLua.CheckObject<TempWallData>(L, 2);
			WallPlayer o = obj.addWall(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike the other add methods, this one takes a raw LuaTable. CheckLuaTable rejects a
	/// non-table argument, and the table is passed on as a LuaTable for addWarnEffect to interpret.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addWarnEffect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			WarnEffect o = obj.addWarnEffect(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes MouseClickData and pushes the MouseClickEffect it returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addMouseEffect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			MouseClickData arg0 = (MouseClickData)LuaInterface.ToLua.CheckObject<MouseClickData>(L, 2);
			MouseClickEffect o = obj.addMouseEffect(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes JumpData and pushes the JumpPlayer it returns, with the same check, cast, forward and
	/// push steps.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addJump(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			JumpData arg0 = (JumpData)LuaInterface.ToLua.CheckObject<JumpData>(L, 2);
			JumpPlayer o = obj.addJump(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes ThingData and pushes the result typed as ThingPlayer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addSceneEffect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			ThingData arg0 = (ThingData)LuaInterface.ToLua.CheckObject<ThingData>(L, 2);
			ThingPlayer o = obj.addSceneEffect(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// addNpc and addAnimal both take AnData. They differ only in the ThingUtil method called and
	/// the pushed result type, NpcPlayer versus AnimalPlayer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addNpc(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			AnData arg0 = (AnData)LuaInterface.ToLua.CheckObject<AnData>(L, 2);
			NpcPlayer o = obj.addNpc(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addAnimal(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			AnData arg0 = (AnData)LuaInterface.ToLua.CheckObject<AnData>(L, 2);
			AnimalPlayer o = obj.addAnimal(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes UsData and pushes the UserPlayer that addUser returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addUser(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			UsData arg0 = (UsData)LuaInterface.ToLua.CheckObject<UsData>(L, 2);
			UserPlayer o = obj.addUser(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 is checked against the IFollower interface and not a concrete data class. The result
	/// has the same AnimalPlayer type as addAnimal's.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addPet(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			IFollower arg0 = (IFollower)LuaInterface.ToLua.CheckObject<IFollower>(L, 2);
			AnimalPlayer o = obj.addPet(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes DropItemData and pushes the DropItemThing it returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addDropThing(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			DropItemData arg0 = (DropItemData)LuaInterface.ToLua.CheckObject<DropItemData>(L, 2);
			DropItemThing o = obj.addDropThing(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a ThingPlayer that Lua already holds to ThingUtil.add. Nothing is pushed back, so the
	/// caller keeps using its own reference.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int add(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			ThingPlayer arg0 = (ThingPlayer)LuaInterface.ToLua.CheckObject<ThingPlayer>(L, 2);
			obj.add(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up a thing by an int object id, whereas getThingById below uses a 64-bit id. The cast
	/// truncates the Lua number, so 12.7 becomes 12.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getThingByObjId(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ThingPlayer o = obj.getThingByObjId(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses tolua_checkint64 so the long id keeps full precision, unlike the int cast in
	/// getThingByObjId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getThingById(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			ThingPlayer o = obj.getThingById(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is the only overloaded method here. With two arguments, it picks removeThing(long) or
	/// removeThing(ThingPlayer) by testing the runtime types on the stack. Any other shape raises a
	/// Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int removeThing(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The long overload is tested first, so a value passing both type checks goes to the
			// id form. Swapping the branches would change which overload such a value reaches.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<ThingUtil, long>(L, 1)) {
				// ToObject is used instead of CheckObject because CheckTypes has already validated
				// both slots.
				ThingUtil obj = (ThingUtil)LuaInterface.ToLua.ToObject(L, 1);
				long arg0 = LuaInterface.LuaDLL.tolua_toint64(L, 2);
				obj.removeThing(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<ThingUtil, ThingPlayer>(L, 1)) {
				ThingUtil obj = (ThingUtil)LuaInterface.ToLua.ToObject(L, 1);
				ThingPlayer arg0 = (ThingPlayer)LuaInterface.ToLua.ToObject(L, 2);
				obj.removeThing(arg0);
				return 0;
			}
			// Reached when the count is not 2 or neither type pair matches, for example
			// obj:removeThing("x").
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ThingUtil.removeThing");
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A receiver-only call with no result, like initSceneConfigObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int updateFaceTitle(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			obj.updateFaceTitle();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads slot 2 as a Lua number, truncates it to int and forwards it to removeAll.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int removeAll(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.removeAll(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// luaL_checkboolean reads slot 2 as the boolean flag for setScenceShowHide.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int setScenceShowHide(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.setScenceShowHide(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The long result is pushed with tolua_pushint64, so ids beyond double precision survive the
	/// trip back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int findTarget(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			long o = obj.findTarget(arg0);
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a 64-bit id and a boolean flag, three stack slots counting the receiver, and pushes
	/// the boolean answer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int isTargetSuit(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			bool o = obj.isTargetSuit(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a string from slot 2 and an int from slot 3 and forwards them in that order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int resetTargetDir(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.resetTargetDir(arg0,arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// lua_pushinteger hands the int result back to Lua as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int getFairyPickUpRage(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int o = obj.getFairyPickUpRage(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int updateShieldState(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			obj.updateShieldState();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// addCamEffect takes a CamEffectItem object, while removeCamEffect below takes an int. Lua
	/// therefore cannot pass the same value to both.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int addCamEffect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			CamEffectItem arg0 = (CamEffectItem)LuaInterface.ToLua.CheckObject<CamEffectItem>(L, 2);
			obj.addCamEffect(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int removeCamEffect(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ThingUtil obj = (ThingUtil)LuaInterface.ToLua.CheckObject<ThingUtil>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.removeCamEffect(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is the getter behind the read-only instance variable. It takes no arguments and pushes
	/// the static ThingUtil.instance on every read, so Lua sees whatever that field holds at the
	/// moment of access.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L) {
		try {
			LuaInterface.ToLua.PushObject(L, ThingUtil.instance);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
