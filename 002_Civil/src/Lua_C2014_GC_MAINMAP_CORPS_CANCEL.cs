/*
 * Binds C2014_GC_MAINMAP_CORPS_CANCEL to Lua with a static read-only CmdKey and instance
 * properties status and coordsId. reg fills the type table that getTypeTable opens, and
 * createTypeMetatable finishes it with the constructor. Getters push one field from the object at
 * index 1, and setters copy the value at index 2 into that field.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;

public class Lua_C2014_GC_MAINMAP_CORPS_CANCEL : LuaObject
{
	public Lua_C2014_GC_MAINMAP_CORPS_CANCEL()
	{
	}

	/// <summary>
	/// Returns a new packet as its single Lua result. An exception becomes a Lua error rather than
	/// propagating out of the callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_CANCEL c2014_GC_MAINMAP_CORPS_CANCEL = new C2014_GC_MAINMAP_CORPS_CANCEL();
			pushValue(l, c2014_GC_MAINMAP_CORPS_CANCEL);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	/// <summary>
	/// Pushes the constant command key whatever the arguments are; no instance is needed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			LuaObject.pushValue(l, 20146638);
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
			// checkSelf supplies the packet from index 1. A receiver that is not this packet type
			// fails here and is reported to Lua through the catch.
			C2014_GC_MAINMAP_CORPS_CANCEL c2014_GC_MAINMAP_CORPS_CANCEL = (C2014_GC_MAINMAP_CORPS_CANCEL)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_CANCEL.status);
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
			C2014_GC_MAINMAP_CORPS_CANCEL c2014_GC_MAINMAP_CORPS_CANCEL = (C2014_GC_MAINMAP_CORPS_CANCEL)LuaObject.checkSelf(l);
			short status;
			// status is held as a short, so the Lua number at index 2 is read as a short.
			LuaObject.checkType(l, 2, out status);
			c2014_GC_MAINMAP_CORPS_CANCEL.status = status;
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
			C2014_GC_MAINMAP_CORPS_CANCEL c2014_GC_MAINMAP_CORPS_CANCEL = (C2014_GC_MAINMAP_CORPS_CANCEL)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_CANCEL.coordsId);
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
			C2014_GC_MAINMAP_CORPS_CANCEL c2014_GC_MAINMAP_CORPS_CANCEL = (C2014_GC_MAINMAP_CORPS_CANCEL)LuaObject.checkSelf(l);
			int coordsId;
			// coordsId is read as an int from index 2; for example, obj.coordsId = 1205 stores
			// 1205.
			LuaObject.checkType(l, 2, out coordsId);
			c2014_GC_MAINMAP_CORPS_CANCEL.coordsId = coordsId;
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
		LuaObject.getTypeTable(l, "C2014_GC_MAINMAP_CORPS_CANCEL");
		// Registered as static (false) with no setter, so Lua can read CmdKey but not assign it.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_CANCEL.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_CANCEL.get_status), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_CANCEL.set_status), true);
		LuaObject.addMember(l, "coordsId", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_CANCEL.get_coordsId), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_CANCEL.set_coordsId), true);
		// The constructor and ProtocolBase as parent type are attached last, after every member is
		// in the table.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_CANCEL.constructor), typeof(C2014_GC_MAINMAP_CORPS_CANCEL), typeof(ProtocolBase));
	}
}
