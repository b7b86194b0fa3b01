using System;
using LuaInterface;
using SLua;

/// <summary>
/// Binds the C2046_CG_STORE_REFRESH_GOODS_1005 refresh request for Lua; it mirrors the goods-list
/// request binding, with a constructor and a get/set pair for the Int16 storeType only.
/// </summary>
public class Lua_C2046_CG_STORE_REFRESH_GOODS_1005 : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2046_CG_STORE_REFRESH_GOODS_1005 packet = new C2046_CG_STORE_REFRESH_GOODS_1005();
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
			// checkSelf yields the packet the Lua property belongs to; a packet of another type
			// fails the cast and becomes a Lua error.
			C2046_CG_STORE_REFRESH_GOODS_1005 packet = (C2046_CG_STORE_REFRESH_GOODS_1005)checkSelf(l);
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
			C2046_CG_STORE_REFRESH_GOODS_1005 packet = (C2046_CG_STORE_REFRESH_GOODS_1005)checkSelf(l);
			short value;
			// Read as short for the Int16 field; returning 0 tells Lua no values were pushed.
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

	public static void reg(IntPtr l)
	{
		getTypeTable(l, "C2046_CG_STORE_REFRESH_GOODS_1005");
		addMember(l, "storeType", get_storeType, set_storeType, true);
		createTypeMetatable(l, constructor, typeof(C2046_CG_STORE_REFRESH_GOODS_1005), typeof(Net.Package.ProtocolBase));
	}
}
