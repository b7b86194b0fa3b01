/*
 * Binds the C2046_CG_STORE_BUY_GOODS_1003 request for Lua: a constructor and get/set pairs for
 * storeType and goodsId, the store and the goods being bought. It has no CmdKey, so reg adds only
 * the two fields. Each method works on the packet returned by checkSelf and reports any exception
 * as a Lua error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2046_CG_STORE_BUY_GOODS_1003 : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2046_CG_STORE_BUY_GOODS_1003 packet = new C2046_CG_STORE_BUY_GOODS_1003();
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
	public static int get_storeType(IntPtr l)
	{
		try
		{
			C2046_CG_STORE_BUY_GOODS_1003 packet = (C2046_CG_STORE_BUY_GOODS_1003)checkSelf(l);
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
			C2046_CG_STORE_BUY_GOODS_1003 packet = (C2046_CG_STORE_BUY_GOODS_1003)checkSelf(l);
			short value;
			// storeType is Int16, so the value at argument 2 is read as a short.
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
			C2046_CG_STORE_BUY_GOODS_1003 packet = (C2046_CG_STORE_BUY_GOODS_1003)checkSelf(l);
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
			C2046_CG_STORE_BUY_GOODS_1003 packet = (C2046_CG_STORE_BUY_GOODS_1003)checkSelf(l);
			int value;
			// goodsId is Int32 and is read as int; both setters return 0 as they push nothing.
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
		getTypeTable(l, "C2046_CG_STORE_BUY_GOODS_1003");
		addMember(l, "storeType", get_storeType, set_storeType, true);
		addMember(l, "goodsId", get_goodsId, set_goodsId, true);
		// Closes the type table with the constructor and ProtocolBase as base, after both members
		// are added.
		createTypeMetatable(l, constructor, typeof(C2046_CG_STORE_BUY_GOODS_1003), typeof(Net.Package.ProtocolBase));
	}
}
