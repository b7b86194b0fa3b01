/// <summary>
/// Exposes C2030_CG_CITY_SHOP_REFRESH_1005 to Lua with a constructor and a single readable,
/// writable 32-bit field, cityShopId. Its member set and registration order match the
/// C2030_CG_CITY_SHOP_1000 binding, with ProtocolBase as the parent type.
/// </summary>
public class Lua_C2030_CG_CITY_SHOP_REFRESH_1005 : SLua.LuaObject
{
	public Lua_C2030_CG_CITY_SHOP_REFRESH_1005()
	{
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			C2030_CG_CITY_SHOP_REFRESH_1005 o = new C2030_CG_CITY_SHOP_REFRESH_1005();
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
			C2030_CG_CITY_SHOP_REFRESH_1005 self = (C2030_CG_CITY_SHOP_REFRESH_1005)SLua.LuaObject.checkSelf(l);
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
			C2030_CG_CITY_SHOP_REFRESH_1005 self = (C2030_CG_CITY_SHOP_REFRESH_1005)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			// Assigns the converted integer and reports no results to Lua.
			self.cityShopId = v;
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
		SLua.LuaObject.getTypeTable(l, "C2030_CG_CITY_SHOP_REFRESH_1005");
		SLua.LuaObject.addMember(l, "cityShopId", get_cityShopId, set_cityShopId, true);
		// Closes the registration, linking the constructor and the C# type to the type table
		// filled above.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2030_CG_CITY_SHOP_REFRESH_1005), typeof(Net.Package.ProtocolBase));
	}
}
