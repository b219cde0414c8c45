/*
 * Calls configuration lookups written in Lua from C#. Every public method fetches one of four Lua
 * functions by name from LuaManager, invokes it with its own arguments in the same order and
 * types, disposes the handle and returns the converted result. Overloads differ only in the shape
 * of the argument list; getConfigInt and getConfigFloat share getConfigInLuaInt, getConfigString
 * uses getConfigInLua, getConfigLen uses getConfigInLuaLen and hasConfig uses
 * getConfigInLuaContain. The public methods share no state between calls; funDic is filled only
 * through getLuaFunction.
 */
using LuaInterface;
using System.Collections.Generic;
/// <summary>
/// 配置表 lua
/// </summary>
public class LuaConfigUtil
{
	/// <summary>
	/// Handles by Lua function name; entries are added by getLuaFunction and are never removed or
	/// disposed in this class.
	/// </summary>
	static Dictionary<string,LuaFunction> funDic = new Dictionary<string,LuaFunction> ();

	/// <summary>
	/// Looks the name up in funDic and asks LuaManager only on a miss; a null result is stored as
	/// well, so a later call with that name returns null without asking again.
	/// </summary>
	static LuaFunction getLuaFunction (string str)
	{
		if (!funDic.ContainsKey (str)) {
			LuaFunction fun = LuaManager.getInstance ().getFuntion (str);
			funDic [str] = fun;
		}
		return funDic [str];
	}


	/// <summary>
	/// getConfigInt overloads pass their arguments to getConfigInLuaInt positionally, so the Lua
	/// side sees them in the declared order; a call with (string, string, int) lands here and
	/// pushes two strings then a number.
	/// </summary>
	public static int getConfigInt (string str1, string str2, int val1)
	{
		// A new handle is fetched on every call instead of coming from funDic, and it is disposed
		// once the result is read, so it does not outlive this method.
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		// The last generic argument of Invoke is the return type; the others match the pushed
		// values one by one.
		int val = fun.Invoke<string,string,int,int> (str1, str2, val1);
		fun.Dispose ();
		return val;
	}

	/// <summary>
	/// Differs from the (string, string, string, int) overload only in where the int sits; swapping
	/// argument types at a call site picks the other overload and changes the order the Lua
	/// function receives.
	/// </summary>
	public static int getConfigInt (string str1, string str2, int val1, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		int val = fun.Invoke<string,string,int,string,int> (str1, str2, val1, str3);
		fun.Dispose ();
		return val;
	}

	/// <summary>
	/// Extends the previous shape by one trailing int, so the Lua function receives five values for
	/// this call.
	/// </summary>
	public static int getConfigInt (string str1, string str2, int val1, string str3, int val2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		int val = fun.Invoke<string,string,int,string,int,int> (str1, str2, val1, str3, val2);
		fun.Dispose ();
		return val;
	}

	/// <summary>
	/// All-string form; a string in the second slot resolves here, while an int there resolves to
	/// the (string, int, string) overload below.
	/// </summary>
	public static int getConfigInt (string str1, string str2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		int val = fun.Invoke<string,string,string,int> (str1, str2, str3);
		fun.Dispose ();
		return val;
	}

	/// <summary>
	/// Forms starting with (string, int, string, ...) pass a number as the second key; the
	/// remaining values are pushed after it in order.
	/// </summary>
	public static int getConfigInt (string str1, int val1, string str2, int val2, int val3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		int val = fun.Invoke<string,int,string,int,int,int> (str1, val1, str2, val2, val3);
		fun.Dispose ();
		return val;
	}

	public static int getConfigInt (string str1, int val1, string str2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		int val = fun.Invoke<string,int,string,string,int> (str1, val1, str2, str3);
		fun.Dispose ();
		return val;
	}

	public static int getConfigInt (string str1, int val1, string str2, int val2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		int val = fun.Invoke<string,int,string,int,int> (str1, val1, str2, val2);
		fun.Dispose ();
		return val;
	}

	public static int getConfigInt (string str1, int val1, string str2, int val2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		int val = fun.Invoke<string,int,string,int,string,int> (str1, val1, str2, val2, str3);
		fun.Dispose ();
		return val;
	}

	/// <summary>
	/// Three-argument form with a number in the middle, the counterpart of the all-string overload
	/// above.
	/// </summary>
	public static int getConfigInt (string str1, int val1, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		int val = fun.Invoke<string,int,string,int> (str1, val1, str3);
		fun.Dispose ();
		return val;
	}

	public static int getConfigInt (string str1, string str2, string str3, int val1)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		int val = fun.Invoke<string,string,string,int,int> (str1, str2, str3, val1);
		fun.Dispose ();
		return val;
	}

	/// <summary>
	/// getConfigString overloads call getConfigInLua instead and read the Lua result back as a
	/// string; their argument shapes mirror the int getters.
	/// </summary>
	public static string getConfigString (string str1, string str2, string str3, int val1)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLua");
		string str = fun.Invoke<string,string,string,int,string> (str1, str2, str3, val1);
		fun.Dispose ();
		return str;
	}

	/// <summary>
	/// Three-argument form ending in a number; distinct from (string, int, string) below, where the
	/// number comes second.
	/// </summary>
	public static string getConfigString (string str1, string str2, int val1)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLua");
		string str = fun.Invoke<string,string,int,string> (str1, str2, val1);
		fun.Dispose ();
		return str;
	}


	/// <summary>
	/// Here the number is third and a string follows, so a call with (string, string, int, string)
	/// matches this and not the int-last overload at the top of this group.
	/// </summary>
	public static string getConfigString (string str1, string str2,int val1, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLua");
		string str = fun.Invoke<string,string,int, string,string> (str1, str2,val1, str3);
		fun.Dispose ();
		return str;
	}

	public static string getConfigString (string str1, string str2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLua");
		string str = fun.Invoke<string,string,string,string> (str1, str2, str3);
		fun.Dispose ();
		return str;
	}

	/// <summary>
	/// Shortest string lookup: one string key and one number; with only two values pushed, any
	/// further parameters the Lua function declares receive nil.
	/// </summary>
	public static string getConfigString (string str1, int val1)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLua");
		string str = fun.Invoke<string,int,string> (str1, val1);
		fun.Dispose ();
		return str;
	}
	public static string getConfigString (string str1, int val1, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLua");
		string str = fun.Invoke<string,int,string,string> (str1, val1, str3);
		fun.Dispose ();
		return str;
	}
	public static string getConfigString (string str1, int val1, string str3, int val2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLua");
		string str = fun.Invoke<string,int,string,int,string> (str1, val1, str3, val2);
		fun.Dispose ();
		return str;
	}

	/// <summary>
	/// This and the next overload share five arguments and differ only in whether the last value is
	/// a string or an int.
	/// </summary>
	public static string getConfigString (string str1, int val1, string str2, int val2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLua");
		string str = fun.Invoke<string,int,string,int,string,string> (str1, val1, str2, val2, str3);
		fun.Dispose ();
		return str;
	}

	public static string getConfigString (string str1, int val1, string str2, int val2, int val3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLua");
		string str = fun.Invoke<string,int,string,int,int,string> (str1, val1, str2, val2, val3);
		fun.Dispose ();
		return str;
	}

	/// <summary>
	/// getConfigFloat overloads call the same Lua function as getConfigInt, getConfigInLuaInt, and
	/// differ only in asking Invoke for a float, so the Lua number is converted to float rather
	/// than int.
	/// </summary>
	public static float getConfigFloat (string str1, int val1, string str2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		float val = fun.Invoke<string,int,string,float> (str1, val1, str2);
		fun.Dispose ();
		return val;
	}

	public static float getConfigFloat (string str1, int val1, string str2, int val2, int val3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		float val = fun.Invoke<string,int,string,int,int,float> (str1, val1, str2, val2, val3);
		fun.Dispose ();
		return val;
	}

	public static float getConfigFloat (string str1, string str2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		float val = fun.Invoke<string,string,string,float> (str1, str2, str3);
		fun.Dispose ();
		return val;
	}

	public static float getConfigFloat (string str1, int val1, string str2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		float val = fun.Invoke<string,int,string,string,float> (str1, val1, str2, str3);
		fun.Dispose ();
		return val;
	}

	public static float getConfigFloat (string str1, string str2, string str3, int val2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		float val = fun.Invoke<string,string,string,int,float> (str1, str2, str3, val2);
		fun.Dispose ();
		return val;
	}

	public static float getConfigFloat (string str1, int val1, string str2, int val2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		float val = fun.Invoke<string,int,string,int,float> (str1, val1, str2, val2);
		fun.Dispose ();
		return val;
	}

	public static float getConfigFloat (string str1, string str2, string str3, int val1, int val2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaInt");
		float val = fun.Invoke<string,string,string,int,int,float> (str1, str2, str3, val1, val2);
		fun.Dispose ();
		return val;
	}


	/// <summary>
	/// getConfigLen overloads call getConfigInLuaLen with the same kinds of key sequences and read
	/// the result as an int.
	/// </summary>
	public static int getConfigLen (string str1, string str2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaLen");
		int len = fun.Invoke<string,string,int> (str1, str2);
		fun.Dispose ();
		return len;
	}

	public static int getConfigLen (string str1, int val1, string str2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaLen");
		int len = fun.Invoke<string,int,string,int> (str1, val1, str2);
		fun.Dispose ();
		return len;
	}

	public static int getConfigLen (string str1, string str2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaLen");
		int len = fun.Invoke<string,string,string,int> (str1, str2, str3);
		fun.Dispose ();
		return len;
	}

	public static int getConfigLen (string str1, int val1, string str2, int val2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaLen");
		int len = fun.Invoke<string,int,string,int,string,int> (str1, val1, str2, val2, str3);
		fun.Dispose ();
		return len;
	}

	public static int getConfigLen (string str1, int val1, string str2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaLen");
		int len = fun.Invoke<string,int,string,string,int> (str1, val1, str2, str3);
		fun.Dispose ();
		return len;
	}

	public static int getConfigLen (string str1, int val1, string str2, int val2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaLen");
		int len = fun.Invoke<string,int,string,int,int> (str1, val1, str2, val2);
		fun.Dispose ();
		return len;
	}


	/// <summary>
	/// hasConfig overloads call getConfigInLuaContain and read the Lua result as a bool.
	/// </summary>
	public static bool hasConfig (string str1, string str2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaContain");
		bool lon = fun.Invoke<string,string,bool> (str1, str2);
		fun.Dispose ();
		return lon;
	}

	public static bool hasConfig (string str1, string str2, int val1, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaContain");
		bool lon = fun.Invoke<string,string,int,string,bool> (str1, str2, val1, str3);
		fun.Dispose ();
		return lon;
	}

	public static bool hasConfig (string str1, int val1)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaContain");
		bool lon = fun.Invoke<string,int,bool> (str1, val1);
		fun.Dispose ();
		return lon;
	}


	public static bool hasConfig (string str1, string str2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaContain");
		bool lon = fun.Invoke<string,string,string,bool> (str1, str2, str3);
		fun.Dispose ();
		return lon;
	}

	public static bool hasConfig (string str1, int val1, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaContain");
		bool lon = fun.Invoke<string,int,string,bool> (str1, val1, str3);
		fun.Dispose ();
		return lon;
	}

	public static bool hasConfig (string str1, int val1, string str2, int val2)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaContain");
		bool lon = fun.Invoke<string,int,string,int,bool> (str1, val1, str2, val2);
		fun.Dispose ();
		return lon;
	}

	public static bool hasConfig (string str1, int val1, string str2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaContain");
		bool lon = fun.Invoke<string,int,string,string,bool> (str1, val1, str2, str3);
		fun.Dispose ();
		return lon;
	}

	public static bool hasConfig (string str1, int val1, string str2, int val2, string str3)
	{
		LuaFunction fun = LuaManager.getInstance ().getFuntion ("getConfigInLuaContain");
		bool lon = fun.Invoke<string,int,string,int,string,bool> (str1, val1, str2, val2, str3);
		fun.Dispose ();
		return lon;
	}

}
