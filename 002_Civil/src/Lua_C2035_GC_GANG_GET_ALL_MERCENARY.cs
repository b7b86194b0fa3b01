/*
 * Exposes the C2035_GC_GANG_GET_ALL_MERCENARY packet to Lua. It has a read-only CmdKey and
 * read-write status, gangCoin and mercenaryList properties, where the list is an array of
 * listGangMercenary. reg pushes the type table, adds one member per property, and finishes with a
 * metatable that holds the constructor and the ProtocolBase parent. Each accessor takes the
 * instance from slot 1. Setters also read slot 2, and all of them report failures as Lua errors
 * instead of letting exceptions reach the native caller.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;
public class Lua_C2035_GC_GANG_GET_ALL_MERCENARY : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_GET_ALL_MERCENARY o = new C2035_GC_GANG_GET_ALL_MERCENARY();
			LuaObject.pushValue(l, (object)o);
			result = 1;
		}
		catch (Exception e)
		{
			// The text of the exception becomes the Lua error message.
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
			// A fixed constant, pushed without looking at the stack.
			LuaObject.pushValue(l, 20351076);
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
			C2035_GC_GANG_GET_ALL_MERCENARY c2035_GC_GANG_GET_ALL_MERCENARY = (C2035_GC_GANG_GET_ALL_MERCENARY)LuaObject.checkSelf(l);
			// status is pushed as it is stored, with no conversion in this method.
			LuaObject.pushValue(l, c2035_GC_GANG_GET_ALL_MERCENARY.status);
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
			C2035_GC_GANG_GET_ALL_MERCENARY c2035_GC_GANG_GET_ALL_MERCENARY = (C2035_GC_GANG_GET_ALL_MERCENARY)LuaObject.checkSelf(l);
			short status;
			// The new value must convert to a short to match the field.
			LuaObject.checkType(l, 2, out status);
			c2035_GC_GANG_GET_ALL_MERCENARY.status = status;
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
	public static int get_gangCoin(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_GET_ALL_MERCENARY c2035_GC_GANG_GET_ALL_MERCENARY = (C2035_GC_GANG_GET_ALL_MERCENARY)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2035_GC_GANG_GET_ALL_MERCENARY.gangCoin);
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
	public static int set_gangCoin(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_GET_ALL_MERCENARY c2035_GC_GANG_GET_ALL_MERCENARY = (C2035_GC_GANG_GET_ALL_MERCENARY)LuaObject.checkSelf(l);
			int gangCoin;
			// gangCoin is an int here, the same as in the buy packet, so the int overload of
			// checkType is used.
			LuaObject.checkType(l, 2, out gangCoin);
			c2035_GC_GANG_GET_ALL_MERCENARY.gangCoin = gangCoin;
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
	public static int get_mercenaryList(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_GET_ALL_MERCENARY c2035_GC_GANG_GET_ALL_MERCENARY = (C2035_GC_GANG_GET_ALL_MERCENARY)LuaObject.checkSelf(l);
			// The explicit cast makes this call bind to the object[] overload of pushValue.
			LuaObject.pushValue(l, (object[])c2035_GC_GANG_GET_ALL_MERCENARY.mercenaryList);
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
	public static int set_mercenaryList(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_GET_ALL_MERCENARY c2035_GC_GANG_GET_ALL_MERCENARY = (C2035_GC_GANG_GET_ALL_MERCENARY)LuaObject.checkSelf(l);
			listGangMercenary[] mercenaryList;
			// The generic checkType converts the Lua value in slot 2 to a listGangMercenary[]. The
			// result replaces the whole field, so nothing from the old array is kept.
			LuaObject.checkType<listGangMercenary[]>(l, 2, out mercenaryList);
			c2035_GC_GANG_GET_ALL_MERCENARY.mercenaryList = mercenaryList;
			// Nothing is pushed back, so the result count is 0.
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
		// Member registration depends on this table being pushed first.
		LuaObject.getTypeTable(l, "C2035_GC_GANG_GET_ALL_MERCENARY");
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2035_GC_GANG_GET_ALL_MERCENARY.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2035_GC_GANG_GET_ALL_MERCENARY.get_status), new LuaCSFunction(Lua_C2035_GC_GANG_GET_ALL_MERCENARY.set_status), true);
		LuaObject.addMember(l, "gangCoin", new LuaCSFunction(Lua_C2035_GC_GANG_GET_ALL_MERCENARY.get_gangCoin), new LuaCSFunction(Lua_C2035_GC_GANG_GET_ALL_MERCENARY.set_gangCoin), true);
		// mercenaryList is registered with both a getter and a setter, and passes true like the
		// other instance fields.
		LuaObject.addMember(l, "mercenaryList", new LuaCSFunction(Lua_C2035_GC_GANG_GET_ALL_MERCENARY.get_mercenaryList), new LuaCSFunction(Lua_C2035_GC_GANG_GET_ALL_MERCENARY.set_mercenaryList), true);
		// This completes the binding, so it must follow every addMember call.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2035_GC_GANG_GET_ALL_MERCENARY.constructor), typeof(C2035_GC_GANG_GET_ALL_MERCENARY), typeof(ProtocolBase));
	}
}
