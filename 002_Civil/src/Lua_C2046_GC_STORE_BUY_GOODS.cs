/*
 * Binds the C2046_GC_STORE_BUY_GOODS purchase reply for Lua: a constructor, the constant CmdKey,
 * and get/set pairs for status, storeType and goodsId. Each getter finds the packet with
 * checkSelf, pushes one field and returns 1; each setter reads Lua argument 2 into the field and
 * returns 0. Exceptions are reported as Lua errors with their text, and reg must run before Lua
 * can use the type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2046_GC_STORE_BUY_GOODS : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2046_GC_STORE_BUY_GOODS packet = new C2046_GC_STORE_BUY_GOODS();
			pushValue(l, packet);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			// The constant is pushed without checkSelf, so reading it needs no packet instance.
			pushValue(l, C2046_GC_STORE_BUY_GOODS.CmdKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		try
		{
			C2046_GC_STORE_BUY_GOODS packet = (C2046_GC_STORE_BUY_GOODS)checkSelf(l);
			pushValue(l, packet.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try
		{
			C2046_GC_STORE_BUY_GOODS packet = (C2046_GC_STORE_BUY_GOODS)checkSelf(l);
			short value;
			// status is Int16, read as a short; the packet field uses 0 for a successful purchase.
			checkType(l, 2, out value);
			packet.status = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_storeType(IntPtr l)
	{
		try
		{
			C2046_GC_STORE_BUY_GOODS packet = (C2046_GC_STORE_BUY_GOODS)checkSelf(l);
			pushValue(l, packet.storeType);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_storeType(IntPtr l)
	{
		try
		{
			C2046_GC_STORE_BUY_GOODS packet = (C2046_GC_STORE_BUY_GOODS)checkSelf(l);
			short value;
			// storeType is also Int16 and is read as a short.
			checkType(l, 2, out value);
			packet.storeType = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_goodsId(IntPtr l)
	{
		try
		{
			C2046_GC_STORE_BUY_GOODS packet = (C2046_GC_STORE_BUY_GOODS)checkSelf(l);
			pushValue(l, packet.goodsId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_goodsId(IntPtr l)
	{
		try
		{
			C2046_GC_STORE_BUY_GOODS packet = (C2046_GC_STORE_BUY_GOODS)checkSelf(l);
			int value;
			// goodsId is the only Int32 here, so it is read as int.
			checkType(l, 2, out value);
			packet.goodsId = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(IntPtr l)
	{
		getTypeTable(l, "C2046_GC_STORE_BUY_GOODS");
		// CmdKey is given no setter and a false flag, unlike the three instance fields after it.
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "storeType", get_storeType, set_storeType, true);
		addMember(l, "goodsId", get_goodsId, set_goodsId, true);
		// Must follow the addMember calls: it finishes the table with constructor and ProtocolBase
		// as base type.
		createTypeMetatable(l, constructor, typeof(C2046_GC_STORE_BUY_GOODS), typeof(Net.Package.ProtocolBase));
	}
}
