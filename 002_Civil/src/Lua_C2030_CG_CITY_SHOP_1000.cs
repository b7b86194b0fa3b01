/// <summary>
/// Exposes C2030_CG_CITY_SHOP_1000 to Lua with a constructor and one readable, writable field,
/// cityShopId. It has no CmdKey and no status member in this binding.
/// </summary>
public class Lua_C2030_CG_CITY_SHOP_1000 : SLua.LuaObject
{
	public Lua_C2030_CG_CITY_SHOP_1000()
	{
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			C2030_CG_CITY_SHOP_1000 o = new C2030_CG_CITY_SHOP_1000();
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
			C2030_CG_CITY_SHOP_1000 self = (C2030_CG_CITY_SHOP_1000)SLua.LuaObject.checkSelf(l);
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
			C2030_CG_CITY_SHOP_1000 self = (C2030_CG_CITY_SHOP_1000)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Reads cityShopId from slot 2 as a 32-bit integer. A value that cannot be converted
			// throws, and the catch turns that into a Lua error.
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

	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "C2030_CG_CITY_SHOP_1000");
		SLua.LuaObject.addMember(l, "cityShopId", get_cityShopId, set_cityShopId, true);
		// ProtocolBase is given as the parent type, as in the other message bindings.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2030_CG_CITY_SHOP_1000), typeof(Net.Package.ProtocolBase));
	}
}
