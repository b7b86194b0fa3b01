/*
 * Binds C2026_GC_GM_MSG for Lua with a constructor, a fixed CmdKey on the type, and a readable and
 * writable short status. It follows the same pattern as C2026_GC_CDKEY without the string field,
 * and reg gives it ProtocolBase as parent metatable.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;

public class Lua_C2026_GC_GM_MSG : LuaObject
{
	public Lua_C2026_GC_GM_MSG()
	{
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_GM_MSG o = new C2026_GC_GM_MSG();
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
	public static int get_CmdKey(IntPtr l)
	{
		int result;
		try
		{
			// No object is needed: the value is fixed in this method, so Lua can read it from the
			// type.
			LuaObject.pushValue(l, 20268037);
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
	public static int get_status(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_GM_MSG self = (C2026_GC_GM_MSG)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.status);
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
	public static int set_status(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_GM_MSG self = (C2026_GC_GM_MSG)LuaObject.checkSelf(l);
			short status;
			LuaObject.checkType(l, 2, out status);
			// Assigns the short read from argument 2; the setter pushes nothing and returns 0.
			self.status = status;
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
		LuaObject.getTypeTable(l, "C2026_GC_GM_MSG");
		// CmdKey is static and read-only: instance is false and no setter is supplied.
		LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		LuaObject.addMember(l, "status", get_status, set_status, true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2026_GC_GM_MSG), typeof(Net.Package.ProtocolBase));
	}
}
