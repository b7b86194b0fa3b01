/*
 * Exposes the C2035_GC_GANG_BUY packet to Lua through SLua. reg builds a type table with a
 * read-only CmdKey, read-write status, shopId and gangCoin properties, and a constructor that
 * makes an empty packet. Every getter and setter has the same shape: it takes the instance from
 * stack slot 1, reads or writes one field, and turns any exception into a Lua error.
 */
using LuaInterface;
using Net.Package;
using SLua;
using System;
public class Lua_C2035_GC_GANG_BUY : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		// The int returned is the number of values pushed back to Lua, which is 1 here for the new
		// object.
		int result;
		try
		{
			C2035_GC_GANG_BUY o = new C2035_GC_GANG_BUY();
			LuaObject.pushValue(l, (object)o);
			result = 1;
		}
		catch (Exception e)
		{
			// The exception text becomes a Lua error, and the 0 after it only gives this path a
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
			// CmdKey reads nothing from the stack and needs no instance, so every call pushes the
			// same constant.
			LuaObject.pushValue(l, 20351022);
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
			C2035_GC_GANG_BUY c2035_GC_GANG_BUY = (C2035_GC_GANG_BUY)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2035_GC_GANG_BUY.status);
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
			C2035_GC_GANG_BUY c2035_GC_GANG_BUY = (C2035_GC_GANG_BUY)LuaObject.checkSelf(l);
			short status;
			// The new value is read from slot 2, after the instance in slot 1. If checkType
			// throws, the assignment below is skipped and status keeps its old value.
			LuaObject.checkType(l, 2, out status);
			c2035_GC_GANG_BUY.status = status;
			// Setters push nothing back, so they report 0 results.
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
	public static int get_shopId(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_BUY c2035_GC_GANG_BUY = (C2035_GC_GANG_BUY)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2035_GC_GANG_BUY.shopId);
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
	public static int set_shopId(IntPtr l)
	{
		int result;
		try
		{
			C2035_GC_GANG_BUY c2035_GC_GANG_BUY = (C2035_GC_GANG_BUY)LuaObject.checkSelf(l);
			short shopId;
			LuaObject.checkType(l, 2, out shopId);
			c2035_GC_GANG_BUY.shopId = shopId;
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
			C2035_GC_GANG_BUY c2035_GC_GANG_BUY = (C2035_GC_GANG_BUY)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, c2035_GC_GANG_BUY.gangCoin);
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
			C2035_GC_GANG_BUY c2035_GC_GANG_BUY = (C2035_GC_GANG_BUY)LuaObject.checkSelf(l);
			int gangCoin;
			// gangCoin is an int, unlike the short status and shopId, so this binds to the int
			// overload of checkType.
			LuaObject.checkType(l, 2, out gangCoin);
			c2035_GC_GANG_BUY.gangCoin = gangCoin;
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
		// getTypeTable has to run first so the addMember calls have a table to fill, and
		// createTypeMetatable has to run last to finish it.
		LuaObject.getTypeTable(l, "C2035_GC_GANG_BUY");
		// CmdKey gets a null setter and false as its last flag, while the fields below pass true,
		// so Lua has no handler for assigning to it.
		LuaObject.addMember(l, "CmdKey", new LuaCSFunction(Lua_C2035_GC_GANG_BUY.get_CmdKey), null, false);
		LuaObject.addMember(l, "status", new LuaCSFunction(Lua_C2035_GC_GANG_BUY.get_status), new LuaCSFunction(Lua_C2035_GC_GANG_BUY.set_status), true);
		LuaObject.addMember(l, "shopId", new LuaCSFunction(Lua_C2035_GC_GANG_BUY.get_shopId), new LuaCSFunction(Lua_C2035_GC_GANG_BUY.set_shopId), true);
		LuaObject.addMember(l, "gangCoin", new LuaCSFunction(Lua_C2035_GC_GANG_BUY.get_gangCoin), new LuaCSFunction(Lua_C2035_GC_GANG_BUY.set_gangCoin), true);
		// ProtocolBase is passed as the parent type, which links this metatable to the one bound
		// for ProtocolBase.
		LuaObject.createTypeMetatable(l, new LuaCSFunction(Lua_C2035_GC_GANG_BUY.constructor), typeof(C2035_GC_GANG_BUY), typeof(ProtocolBase));
	}
}
