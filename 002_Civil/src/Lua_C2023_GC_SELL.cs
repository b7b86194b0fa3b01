/*
 * Exposes the C2023_GC_SELL message to Lua through SLua. It has only status and itemId as
 * read-write fields, plus a constant CmdKey. Registration and the callbacks follow the same stack
 * and error pattern as the other message bindings.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_C2023_GC_SELL : LuaObject
{
	public Lua_C2023_GC_SELL()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2023_GC_SELL o = new C2023_GC_SELL();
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
		getTypeTable(l, "C2023_GC_SELL");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "itemId", get_itemId, set_itemId, true);
		// Links the type to ProtocolBase, so members not registered above are looked up on the
		// parent.
		createTypeMetatable(l, constructor, typeof(C2023_GC_SELL), typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// A fixed constant with no instance lookup, and it is different from the other
			// bindings' keys.
			pushValue(l,20231009);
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
			C2023_GC_SELL o = (C2023_GC_SELL)checkSelf(l);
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
			C2023_GC_SELL o = (C2023_GC_SELL)checkSelf(l);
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
			C2023_GC_SELL o = (C2023_GC_SELL)checkSelf(l);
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
			C2023_GC_SELL o = (C2023_GC_SELL)checkSelf(l);
			System.Int32 v;
			// Slot 1 holds the message and slot 2 holds the new value. A failed conversion leaves
			// itemId as it was.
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
}
