/*
 * Lets Lua scripts create a C2026_CG_CDKEY_8034 object and get or set its string cdkey. Unlike the
 * GC bindings, it registers no CmdKey member. reg ends by making ProtocolBase the Lua-side parent,
 * so inherited members are visible.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;

public class Lua_C2026_CG_CDKEY_8034 : LuaObject
{
	public Lua_C2026_CG_CDKEY_8034()
	{
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_CDKEY_8034 o = new C2026_CG_CDKEY_8034();
			LuaObject.pushValue(l, o);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cdkey(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_CDKEY_8034 self = (C2026_CG_CDKEY_8034)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.cdkey);
			result = 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_cdkey(IntPtr l)
	{
		int result;
		try
		{
			C2026_CG_CDKEY_8034 self = (C2026_CG_CDKEY_8034)LuaObject.checkSelf(l);
			string cdkey;
			// Reads argument 2 as a string; argument 1 is the object that checkSelf already cast.
			LuaObject.checkType(l, 2, out cdkey);
			self.cdkey = cdkey;
			result = 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			result = 0;
		}
		return result;
	}
	
	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2026_CG_CDKEY_8034");
		// The true flag marks cdkey as an instance member, so it is accessed on each object rather
		// than on the type.
		LuaObject.addMember(l, "cdkey", get_cdkey, set_cdkey, true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2026_CG_CDKEY_8034), typeof(Net.Package.ProtocolBase));
	}
}
