/*
 * Exposes the C2023_GC_CONTAINER message to Lua through SLua, with a read-only CmdKey constant and
 * get/set access to status and backpackList. It uses the same register-then-metatable order and
 * the same error handling as the other message bindings.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_C2023_GC_CONTAINER : LuaObject
{
	public Lua_C2023_GC_CONTAINER()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2023_GC_CONTAINER o = new C2023_GC_CONTAINER();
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
		getTypeTable(l, "C2023_GC_CONTAINER");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "backpackList", get_backpackList, set_backpackList, true);
		// Must be the last step of reg. Members added after this call are not part of the finished
		// type.
		createTypeMetatable(l, constructor, typeof(C2023_GC_CONTAINER), typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// A fixed constant that needs no instance, and it differs from the keys of the other
			// bindings.
			pushValue(l,20231002);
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
			C2023_GC_CONTAINER o = (C2023_GC_CONTAINER)checkSelf(l);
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
			C2023_GC_CONTAINER o = (C2023_GC_CONTAINER)checkSelf(l);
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
	static public int get_backpackList(IntPtr l)
	{
		try
		{
			C2023_GC_CONTAINER o = (C2023_GC_CONTAINER)checkSelf(l);
			pushValue(l, o.backpackList);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_backpackList(IntPtr l)
	{
		try
		{
			C2023_GC_CONTAINER o = (C2023_GC_CONTAINER)checkSelf(l);
			listBackpack[] v;
			// The whole backpack array is replaced with what slot 2 converts to. If the conversion
			// throws, the previous array stays on the message.
			checkType(l, 2, out v);
			o.backpackList = v;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
