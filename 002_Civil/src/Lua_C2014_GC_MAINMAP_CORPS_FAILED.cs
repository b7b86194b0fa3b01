/*
 * Lets Lua create and edit C2014_GC_MAINMAP_CORPS_FAILED packets. reg declares a static read-only
 * CmdKey and read/write status, coordsId and encore, then builds the metatable with ProtocolBase
 * as the parent. Every callback follows one pattern: fetch the packet from index 1, move a single
 * value between it and the Lua stack, and turn any exception into a Lua error.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;

public class Lua_C2014_GC_MAINMAP_CORPS_FAILED : LuaObject
{
	public Lua_C2014_GC_MAINMAP_CORPS_FAILED()
	{
	}

	/// <summary>
	/// Builds a packet with default fields and returns it as the one Lua result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_FAILED c2014_GC_MAINMAP_CORPS_FAILED = new C2014_GC_MAINMAP_CORPS_FAILED();
			pushValue(l, c2014_GC_MAINMAP_CORPS_FAILED);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			// The command key is a literal, so every instance, and the type itself, reports the
			// same number.
			LuaObject.pushValue(l, 20146634);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_FAILED c2014_GC_MAINMAP_CORPS_FAILED = (C2014_GC_MAINMAP_CORPS_FAILED)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_FAILED.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_FAILED c2014_GC_MAINMAP_CORPS_FAILED = (C2014_GC_MAINMAP_CORPS_FAILED)LuaObject.checkSelf(l);
			short status;
			// status is read from index 2 as a short before it replaces the field.
			LuaObject.checkType(l, 2, out status);
			c2014_GC_MAINMAP_CORPS_FAILED.status = status;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_coordsId(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_FAILED c2014_GC_MAINMAP_CORPS_FAILED = (C2014_GC_MAINMAP_CORPS_FAILED)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_FAILED.coordsId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_coordsId(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_FAILED c2014_GC_MAINMAP_CORPS_FAILED = (C2014_GC_MAINMAP_CORPS_FAILED)LuaObject.checkSelf(l);
			int coordsId;
			LuaObject.checkType(l, 2, out coordsId);
			c2014_GC_MAINMAP_CORPS_FAILED.coordsId = coordsId;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_encore(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_FAILED c2014_GC_MAINMAP_CORPS_FAILED = (C2014_GC_MAINMAP_CORPS_FAILED)LuaObject.checkSelf(l);
			// encore is pushed as it is; its byte value reaches Lua as a number.
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_FAILED.encore);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_encore(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_FAILED c2014_GC_MAINMAP_CORPS_FAILED = (C2014_GC_MAINMAP_CORPS_FAILED)LuaObject.checkSelf(l);
			byte encore;
			// encore is read as a byte, the narrowest field here, alongside short status and int
			// coordsId.
			LuaObject.checkType(l, 2, out encore);
			c2014_GC_MAINMAP_CORPS_FAILED.encore = encore;
			// Returns no results; storing the field is the only effect.
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	public static void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l, "C2014_GC_MAINMAP_CORPS_FAILED");
		// CmdKey gets a getter, no setter and the static flag, so it is read-only from Lua.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_FAILED.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_FAILED.get_status), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_FAILED.set_status), true);
		LuaObject.addMember(l, "coordsId", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_FAILED.get_coordsId), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_FAILED.set_coordsId), true);
		LuaObject.addMember(l, "encore", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_FAILED.get_encore), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_FAILED.set_encore), true);
		// Called only after every addMember, so the finished table includes all four members.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_FAILED.constructor), typeof(C2014_GC_MAINMAP_CORPS_FAILED), typeof(ProtocolBase));
	}
}
