using System;
using LuaInterface;
using SLua;

/// <summary>
/// Binds the C2046_CG_STORE_GET_GOODS_1001 goods-list request for Lua: a constructor and a get/set
/// pair for its one Int16 storeType field, which reg registers with no CmdKey.
/// </summary>
public class Lua_C2046_CG_STORE_GET_GOODS_1001 : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2046_CG_STORE_GET_GOODS_1001 packet = new C2046_CG_STORE_GET_GOODS_1001();
			pushValue(l, packet);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			// Any failure, such as a self of the wrong type, reaches Lua as an error carrying the
			// exception text.
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_storeType(IntPtr l)
	{
		try
		{
			C2046_CG_STORE_GET_GOODS_1001 packet = (C2046_CG_STORE_GET_GOODS_1001)checkSelf(l);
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
			C2046_CG_STORE_GET_GOODS_1001 packet = (C2046_CG_STORE_GET_GOODS_1001)checkSelf(l);
			short value;
			// Argument 2 is read as a short to fit the Int16 field before it is stored.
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
		getTypeTable(l, "C2046_CG_STORE_GET_GOODS_1001");
		addMember(l, "storeType", get_storeType, set_storeType, true);
		createTypeMetatable(l, constructor, typeof(C2046_CG_STORE_GET_GOODS_1001), typeof(Net.Package.ProtocolBase));
	}
}
