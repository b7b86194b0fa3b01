/*
 * Binds the C2014_GC_MAINMAP_CORPS_BATTLEEND packet to Lua. reg opens the type table and adds a
 * static read-only CmdKey and four instance properties: status, coordsId, corpsId and result. It
 * then closes the table with createTypeMetatable, so these calls must stay in that order. Each
 * getter takes the object from stack index 1 with checkSelf and pushes one field, and each setter
 * stores the value found at index 2. Any exception inside a callback is raised in Lua as a
 * luaL_error carrying the exception text.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;

public class Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND : LuaObject
{
	public Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND()
	{
	}

	/// <summary>
	/// Creates a packet with default field values and leaves it on the stack; returning 1 tells Lua
	/// that one value was pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_BATTLEEND c2014_GC_MAINMAP_CORPS_BATTLEEND = new C2014_GC_MAINMAP_CORPS_BATTLEEND();
			pushValue(l, c2014_GC_MAINMAP_CORPS_BATTLEEND);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		// luaL_error raises a Lua error instead of returning normally, so this return only gives
		// every path a value.
		return 0;
	}

	/// <summary>
	/// CmdKey is a fixed literal and is not read from an instance. The getter never calls
	/// checkSelf, so it returns the same number whatever sits at index 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			LuaObject.pushValue(l, 20146644);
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
			C2014_GC_MAINMAP_CORPS_BATTLEEND c2014_GC_MAINMAP_CORPS_BATTLEEND = (C2014_GC_MAINMAP_CORPS_BATTLEEND)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_BATTLEEND.status);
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
			C2014_GC_MAINMAP_CORPS_BATTLEEND c2014_GC_MAINMAP_CORPS_BATTLEEND = (C2014_GC_MAINMAP_CORPS_BATTLEEND)LuaObject.checkSelf(l);
			short status;
			// Lua passes (obj, value), and index 2 is read as a short to match the field; for
			// example, obj.status = 2 stores 2.
			LuaObject.checkType(l, 2, out status);
			c2014_GC_MAINMAP_CORPS_BATTLEEND.status = status;
			// Returning 0 tells Lua the setter produced no results.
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
			C2014_GC_MAINMAP_CORPS_BATTLEEND c2014_GC_MAINMAP_CORPS_BATTLEEND = (C2014_GC_MAINMAP_CORPS_BATTLEEND)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_BATTLEEND.coordsId);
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
			C2014_GC_MAINMAP_CORPS_BATTLEEND c2014_GC_MAINMAP_CORPS_BATTLEEND = (C2014_GC_MAINMAP_CORPS_BATTLEEND)LuaObject.checkSelf(l);
			int coordsId;
			LuaObject.checkType(l, 2, out coordsId);
			c2014_GC_MAINMAP_CORPS_BATTLEEND.coordsId = coordsId;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_corpsId(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_BATTLEEND c2014_GC_MAINMAP_CORPS_BATTLEEND = (C2014_GC_MAINMAP_CORPS_BATTLEEND)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_BATTLEEND.corpsId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_corpsId(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_BATTLEEND c2014_GC_MAINMAP_CORPS_BATTLEEND = (C2014_GC_MAINMAP_CORPS_BATTLEEND)LuaObject.checkSelf(l);
			int corpsId;
			LuaObject.checkType(l, 2, out corpsId);
			c2014_GC_MAINMAP_CORPS_BATTLEEND.corpsId = corpsId;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_result(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_BATTLEEND c2014_GC_MAINMAP_CORPS_BATTLEEND = (C2014_GC_MAINMAP_CORPS_BATTLEEND)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2014_GC_MAINMAP_CORPS_BATTLEEND.result);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_result(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_CORPS_BATTLEEND c2014_GC_MAINMAP_CORPS_BATTLEEND = (C2014_GC_MAINMAP_CORPS_BATTLEEND)LuaObject.checkSelf(l);
			byte result;
			// result is read as a byte, while coordsId and corpsId are read as int. Each setter
			// uses its field's own type.
			LuaObject.checkType(l, 2, out result);
			c2014_GC_MAINMAP_CORPS_BATTLEEND.result = result;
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
		LuaObject.getTypeTable(l, "C2014_GC_MAINMAP_CORPS_BATTLEEND");
		// false registers CmdKey as a static member, and the null setter leaves it read-only.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND.get_CmdKey), null, false);
		// true registers status and the fields after it as instance members, each paired with its
		// getter and setter.
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND.get_status), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND.set_status), true);
		LuaObject.addMember(l, "coordsId", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND.get_coordsId), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND.set_coordsId), true);
		LuaObject.addMember(l, "corpsId", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND.get_corpsId), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND.set_corpsId), true);
		LuaObject.addMember(l, "result", new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND.get_result), new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND.set_result), true);
		// Finishes the type table with the constructor and ProtocolBase as the parent type.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2014_GC_MAINMAP_CORPS_BATTLEEND.constructor), typeof(C2014_GC_MAINMAP_CORPS_BATTLEEND), typeof(ProtocolBase));
	}
}
