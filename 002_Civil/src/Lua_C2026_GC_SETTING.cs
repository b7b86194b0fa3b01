/*
 * Exposes C2026_GC_SETTING to Lua: scripts can construct it, read the static CmdKey number, and
 * get or set a short status and a string setting on each object. Each callback reports the count
 * of values it pushed, 1 for getters and 0 for setters, and converts exceptions into Lua errors.
 * reg adds the members to the type table in order and finishes with createTypeMetatable, which
 * makes ProtocolBase the parent.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;

public class Lua_C2026_GC_SETTING : LuaObject
{
	public Lua_C2026_GC_SETTING()
	{
	}

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_SETTING o = new C2026_GC_SETTING();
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
			// The fixed value is pushed without checkSelf, so it works on the type table alone.
			LuaObject.pushValue(l, 20268031);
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
			C2026_GC_SETTING self = (C2026_GC_SETTING)LuaObject.checkSelf(l);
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
			C2026_GC_SETTING self = (C2026_GC_SETTING)LuaObject.checkSelf(l);
			short status;
			LuaObject.checkType(l, 2, out status);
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

	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_setting(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_SETTING self = (C2026_GC_SETTING)LuaObject.checkSelf(l);
			// Pushes the setting string unchanged as the single result.
			LuaObject.pushValue(l, self.setting);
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
	public static int set_setting(IntPtr l)
	{
		int result;
		try
		{
			C2026_GC_SETTING self = (C2026_GC_SETTING)LuaObject.checkSelf(l);
			string setting;
			// Argument 2 must be readable as a string; argument 1 is the object cast above.
			LuaObject.checkType(l, 2, out setting);
			self.setting = setting;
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
		LuaObject.getTypeTable(l, "C2026_GC_SETTING");
		LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		LuaObject.addMember(l, "status", get_status, set_status, true);
		LuaObject.addMember(l, "setting", get_setting, set_setting, true);
		// Last step: once the metatable is created, the members added above are visible to Lua on
		// this type.
		LuaObject.createTypeMetatable(l, constructor, typeof(C2026_GC_SETTING), typeof(Net.Package.ProtocolBase));
	}
}
