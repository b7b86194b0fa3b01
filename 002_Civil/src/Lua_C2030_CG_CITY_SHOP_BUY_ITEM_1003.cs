/// <summary>
/// Exposes C2030_CG_CITY_SHOP_BUY_ITEM_1003 to Lua with a constructor and two 32-bit integer
/// fields, cityShopId and itemId. Both fields can be read and written. Lua sets them by plain
/// assignment, e.g. msg.itemId = 5 runs set_itemId, which stores 5 and returns 0.
/// </summary>
public class Lua_C2030_CG_CITY_SHOP_BUY_ITEM_1003 : SLua.LuaObject
{
	public Lua_C2030_CG_CITY_SHOP_BUY_ITEM_1003()
	{
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			C2030_CG_CITY_SHOP_BUY_ITEM_1003 o = new C2030_CG_CITY_SHOP_BUY_ITEM_1003();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_cityShopId(System.IntPtr l)
	{
		try
		{
			// checkSelf takes the object from slot 1, which SLua fills with the receiver on every
			// field access.
			C2030_CG_CITY_SHOP_BUY_ITEM_1003 self = (C2030_CG_CITY_SHOP_BUY_ITEM_1003)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.cityShopId);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_cityShopId(System.IntPtr l)
	{
		try
		{
			C2030_CG_CITY_SHOP_BUY_ITEM_1003 self = (C2030_CG_CITY_SHOP_BUY_ITEM_1003)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The value is read from slot 2 because slot 1 is the object being assigned to.
			SLua.LuaObject.checkType(l, 2, out v);
			self.cityShopId = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_itemId(System.IntPtr l)
	{
		try
		{
			C2030_CG_CITY_SHOP_BUY_ITEM_1003 self = (C2030_CG_CITY_SHOP_BUY_ITEM_1003)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.itemId);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemId(System.IntPtr l)
	{
		try
		{
			C2030_CG_CITY_SHOP_BUY_ITEM_1003 self = (C2030_CG_CITY_SHOP_BUY_ITEM_1003)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// Stores the value directly; this binding does no range or validity check on it.
			self.itemId = v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "C2030_CG_CITY_SHOP_BUY_ITEM_1003");
		SLua.LuaObject.addMember(l, "cityShopId", get_cityShopId, set_cityShopId, true);
		// itemId is added after cityShopId and before the metatable is closed; a member added
		// after createTypeMetatable would fall outside this registration order.
		SLua.LuaObject.addMember(l, "itemId", get_itemId, set_itemId, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2030_CG_CITY_SHOP_BUY_ITEM_1003), typeof(Net.Package.ProtocolBase));
	}
}
