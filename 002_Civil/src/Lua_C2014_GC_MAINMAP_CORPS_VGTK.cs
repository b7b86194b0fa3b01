/*
 * Binds C2014_GC_MAINMAP_CORPS_VGTK to Lua with a static read-only CmdKey plus instance properties
 * status and coordsId. Lua code can construct the packet, read its fixed command key, and get or
 * set the two fields. reg wires these callbacks into the type table before createTypeMetatable
 * finishes it with ProtocolBase as the parent.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;

public class Lua_C2014_GC_MAINMAP_CORPS_VGTK : LuaObject
{
	public Lua_C2014_GC_MAINMAP_CORPS_VGTK()
	{
	}

	/// <summary>
	/// Makes a packet with default fields and pushes it as the single result; failures are raised
	/// in Lua through luaL_error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_VGTK c2014_GC_MAINMAP_CORPS_VGTK = new C2014_GC_MAINMAP_CORPS_VGTK();
			pushValue(l, c2014_GC_MAINMAP_CORPS_VGTK);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	/// <summary>
	/// The getter skips checkSelf, so the key is the same constant whatever object or argument is
	/// passed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			LuaObject.pushValue(l, 20146632);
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
			C2014_GC_MAINMAP_CORPS_VGTK c2014_GC_MAINMAP_CORPS_VGTK = (C2014_GC_MAINMAP_CORPS_VGTK)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_VGTK.status);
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
			C2014_GC_MAINMAP_CORPS_VGTK c2014_GC_MAINMAP_CORPS_VGTK = (C2014_GC_MAINMAP_CORPS_VGTK)LuaObject.checkSelf(l);
			short status;
			// Index 1 is the packet, and the new status at index 2 is read as a short.
			LuaObject.checkType(l, 2, out status);
			c2014_GC_MAINMAP_CORPS_VGTK.status = status;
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
			C2014_GC_MAINMAP_CORPS_VGTK c2014_GC_MAINMAP_CORPS_VGTK = (C2014_GC_MAINMAP_CORPS_VGTK)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_VGTK.coordsId);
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
			C2014_GC_MAINMAP_CORPS_VGTK c2014_GC_MAINMAP_CORPS_VGTK = (C2014_GC_MAINMAP_CORPS_VGTK)LuaObject.checkSelf(l);
			int coordsId;
			// coordsId is read as an int; for example, obj.coordsId = 77 stores 77.
			LuaObject.checkType(l, 2, out coordsId);
			c2014_GC_MAINMAP_CORPS_VGTK.coordsId = coordsId;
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
		LuaObject.getTypeTable(l, "C2014_GC_MAINMAP_CORPS_VGTK");
		// Static flag false and null setter make CmdKey read-only from Lua.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_VGTK.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_VGTK.get_status), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_VGTK.set_status), true);
		LuaObject.addMember(l, "coordsId", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_VGTK.get_coordsId), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_VGTK.set_coordsId), true);
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_VGTK.constructor), typeof(C2014_GC_MAINMAP_CORPS_VGTK), typeof(ProtocolBase));
	}
}
