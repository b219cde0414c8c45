using LuaInterface;

/// <summary>
/// The generated Lua glue of the client: Bind registers every *Wrap class with the Lua state and has
/// `require` read the Lua files LuaManager holds; firstBind then runs the main script, and
/// sencondBind calls its Main entry when it defines one (LuaManager calls addLuaWindow after it).
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		new LuaBufferReader();

		ActingManagerWrap.Register(L);
		AnDataWrap.Register(L);
		AnimalPlayerWrap.Register(L);
		AtlasImageWrap.Register(L);
		ButtonWrap.Register(L);
		CamEffectItemWrap.Register(L);
		CheckBoxWrap.Register(L);
		CommonUtilWrap.Register(L);
		ConstParamWrap.Register(L);
		ContainerUtilWrap.Register(L);
		GlobalVarWrap.Register(L);
		LogManagerWrap.Register(L);
		LuaUtilWrap.Register(L);
		MountPlayerWrap.Register(L);
		MpDataWrap.Register(L);
		MsgPacketWrap.Register(L);
		MsgUtilWrap.Register(L);
		PlayerDataWrap.Register(L);
		ProgressBarWrap.Register(L);
		ProtolBufferWrap.Register(L);
		RoleDataWrap.Register(L);
		TextFieldWrap.Register(L);
		ThingUtilWrap.Register(L);
		TweenUtilWrap.Register(L);
		UIEffectWrap.Register(L);
		UpdateResourceBackgroundWrap.Register(L);
		UsDataWrap.Register(L);
		WindowManangerWrap.Register(L);
		WorldMapUtilWrap.Register(L);
		UIDrawCall_ClippingWrap.Register(L);
		UIInput_InputTypeWrap.Register(L);
		UnityEngine_WrapModeWrap.Register(L);
	}

	/// <summary>
	/// Runs the main script (once: `require` keeps it loaded); true when it has run.
	/// </summary>
	public static bool firstBind(LuaState L)
	{
		LuaFunction require = L.GetFunction("require");
		require.Call<string>("main");
		require.Dispose();
		return true;
	}

	/// <summary>
	/// Starts the Lua side through the main script's Main, when it has one.
	/// </summary>
	public static void sencondBind(LuaState L)
	{
		LuaFunction main = L.GetFunction("Main", false);
		if (main != null)
		{
			main.Call();
			main.Dispose();
		}
	}

	/// <summary>
	/// Lua files for `require` come from the packs LuaManager has unpacked.
	/// </summary>
	class LuaBufferReader : LuaFileUtils
	{
		public LuaBufferReader()
		{
			Instance = this;
		}

		public override byte[] ReadFile(string fileName)
		{
			return LuaManager.getInstance().getLuaBuffer(fileName);
		}
	}
}
