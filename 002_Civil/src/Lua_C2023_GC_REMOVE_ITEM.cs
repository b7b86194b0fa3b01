/*
 * Exposes the C2023_GC_REMOVE_ITEM message to Lua through SLua, giving get/set access to status,
 * itemId and source and a read-only CmdKey. Each callback takes the object from the first stack
 * slot and moves one value between Lua and a field. An exception becomes a Lua error that carries
 * its text.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_C2023_GC_REMOVE_ITEM : LuaObject
{
	public Lua_C2023_GC_REMOVE_ITEM()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2023_GC_REMOVE_ITEM o = new C2023_GC_REMOVE_ITEM();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(System.IntPtr l)
	{
		// Opens the table that the following addMember calls fill. createTypeMetatable must come
		// last, with ProtocolBase as the parent.
		getTypeTable(l, "C2023_GC_REMOVE_ITEM");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "itemId", get_itemId, set_itemId, true);
		addMember(l, "source", get_source, set_source, true);
		createTypeMetatable(l, constructor, typeof(C2023_GC_REMOVE_ITEM), typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// Pushed without checkSelf, so Lua can read it from the type without creating a
			// message.
			pushValue(l,20231005);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l)
	{
		try
		{
			C2023_GC_REMOVE_ITEM o = (C2023_GC_REMOVE_ITEM)checkSelf(l);
			pushValue(l, o.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2023_GC_REMOVE_ITEM o = (C2023_GC_REMOVE_ITEM)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			o.status = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemId(IntPtr l)
	{
		try
		{
			C2023_GC_REMOVE_ITEM o = (C2023_GC_REMOVE_ITEM)checkSelf(l);
			pushValue(l, o.itemId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemId(IntPtr l)
	{
		try
		{
			C2023_GC_REMOVE_ITEM o = (C2023_GC_REMOVE_ITEM)checkSelf(l);
			System.Int32 v;
			// Converts slot 2 to Int32 before assigning. A value that cannot convert raises a Lua
			// error and leaves itemId unchanged.
			checkType(l, 2, out v);
			o.itemId = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_source(IntPtr l)
	{
		try
		{
			C2023_GC_REMOVE_ITEM o = (C2023_GC_REMOVE_ITEM)checkSelf(l);
			pushValue(l, o.source);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_source(IntPtr l)
	{
		try
		{
			C2023_GC_REMOVE_ITEM o = (C2023_GC_REMOVE_ITEM)checkSelf(l);
			System.Int32 v;
			// source is an Int32 here, just as in the add-item binding.
			checkType(l, 2, out v);
			o.source = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
