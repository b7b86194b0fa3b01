/*
 * Exposes the C2035_GC_GANG_GET_MERCENARY packet to Lua. It has a read-only CmdKey, a read-write
 * status, and a mercenaryList array. That array holds listMyMercenary elements, not the
 * listGangMercenary used by the all-mercenary packet. reg registers these members and then the
 * constructor, with ProtocolBase as the parent type.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;
public class Lua_C2035_GC_GANG_GET_MERCENARY : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_GET_MERCENARY o = new C2035_GC_GANG_GET_MERCENARY();
			LuaObject.pushValue(l, (object)o);
			result = 1;
		}
		catch (Exception e)
		{
			// Any exception is reported to Lua as an error, and the 0 only gives this path a
			// return value.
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
			// This constant differs from the one in each other packet binding here, and no
			// instance is needed to read it.
			LuaObject.pushValue(l, 20351070);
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
			C2035_GC_GANG_GET_MERCENARY c2035_GC_GANG_GET_MERCENARY = (C2035_GC_GANG_GET_MERCENARY)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2035_GC_GANG_GET_MERCENARY.status);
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
			C2035_GC_GANG_GET_MERCENARY c2035_GC_GANG_GET_MERCENARY = (C2035_GC_GANG_GET_MERCENARY)LuaObject.checkSelf(l);
			short status;
			// Slot 2 holds the new value, and it must convert to a short.
			LuaObject.checkType(l, 2, out status);
			c2035_GC_GANG_GET_MERCENARY.status = status;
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
			C2035_GC_GANG_GET_MERCENARY c2035_GC_GANG_GET_MERCENARY = (C2035_GC_GANG_GET_MERCENARY)LuaObject.checkSelf(l);
			// The cast makes this call bind to the object[] overload of pushValue.
			LuaObject.pushValue(l, (object[])c2035_GC_GANG_GET_MERCENARY.mercenaryList);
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
			C2035_GC_GANG_GET_MERCENARY c2035_GC_GANG_GET_MERCENARY = (C2035_GC_GANG_GET_MERCENARY)LuaObject.checkSelf(l);
			listMyMercenary[] mercenaryList;
			// The value must convert to listMyMercenary[]. An array of the listGangMercenary type
			// belongs to the other mercenary packet.
			LuaObject.checkType<listMyMercenary[]>(l, 2, out mercenaryList);
			// The incoming array replaces the field as a whole.
			c2035_GC_GANG_GET_MERCENARY.mercenaryList = mercenaryList;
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
		// Pushes the table that the following addMember calls fill.
		LuaObject.getTypeTable(l, "C2035_GC_GANG_GET_MERCENARY");
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2035_GC_GANG_GET_MERCENARY.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2035_GC_GANG_GET_MERCENARY.get_status), new LuaCSFunction(Lua_C2035_GC_GANG_GET_MERCENARY.set_status), true);
		LuaObject.addMember(l, "mercenaryList", new LuaCSFunction(Lua_C2035_GC_GANG_GET_MERCENARY.get_mercenaryList), new LuaCSFunction(Lua_C2035_GC_GANG_GET_MERCENARY.set_mercenaryList), true);
		// Runs last to finish the type, and attaches the constructor and the ProtocolBase parent.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2035_GC_GANG_GET_MERCENARY.constructor), typeof(C2035_GC_GANG_GET_MERCENARY), typeof(ProtocolBase));
	}
}
