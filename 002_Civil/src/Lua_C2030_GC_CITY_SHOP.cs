/// <summary>
/// Exposes C2030_GC_CITY_SHOP to Lua with a constructor, a static read-only CmdKey, and readable,
/// writable fields status, cityShopId and itemList. reg opens the type table, adds the four
/// members, and closes it with ProtocolBase as the parent type. Each accessor reads the object from
/// slot 1 and any new value from slot 2, returning 1 after a push or 0 after a store. Exceptions,
/// including a wrong receiver type, come back to the script as Lua errors.
/// </summary>
public class Lua_C2030_GC_CITY_SHOP : SLua.LuaObject
{
	public Lua_C2030_GC_CITY_SHOP()
	{
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			C2030_GC_CITY_SHOP o = new C2030_GC_CITY_SHOP();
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
	public static int get_CmdKey(System.IntPtr l)
	{
		try
		{
			// Pushes the literal 20301001 without touching an instance, so every object and the
			// type share one value.
			SLua.LuaObject.pushValue(l, 20301001);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int get_status(System.IntPtr l)
	{
		try
		{
			C2030_GC_CITY_SHOP self = (C2030_GC_CITY_SHOP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.status);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l)
	{
		try
		{
			C2030_GC_CITY_SHOP self = (C2030_GC_CITY_SHOP)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			// status is read as a 16-bit integer, the same width it has in the two email bindings.
			SLua.LuaObject.checkType(l, 2, out v);
			self.status = v;
			return 0;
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
			C2030_GC_CITY_SHOP self = (C2030_GC_CITY_SHOP)SLua.LuaObject.checkSelf(l);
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
			C2030_GC_CITY_SHOP self = (C2030_GC_CITY_SHOP)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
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
	public static int get_itemList(System.IntPtr l)
	{
		try
		{
			C2030_GC_CITY_SHOP self = (C2030_GC_CITY_SHOP)SLua.LuaObject.checkSelf(l);
			// Pushes the itemList array as it is held on the object.
			SLua.LuaObject.pushValue(l, self.itemList);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	public static int set_itemList(System.IntPtr l)
	{
		try
		{
			C2030_GC_CITY_SHOP self = (C2030_GC_CITY_SHOP)SLua.LuaObject.checkSelf(l);
			listItem[] v;
			// Uses the generic checkType overload for an array whose elements are listItem.
			SLua.LuaObject.checkType<listItem[]>(l, 2, out v);
			self.itemList = v;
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
		SLua.LuaObject.getTypeTable(l, "C2030_GC_CITY_SHOP");
		SLua.LuaObject.addMember(l, "CmdKey", get_CmdKey, null, false);
		SLua.LuaObject.addMember(l, "status", get_status, set_status, true);
		SLua.LuaObject.addMember(l, "cityShopId", get_cityShopId, set_cityShopId, true);
		// true registers itemList as an instance member, so Lua reads and writes it through an
		// object such as msg.itemList.
		SLua.LuaObject.addMember(l, "itemList", get_itemList, set_itemList, true);
		// Must run after every addMember so that all four members exist when the metatable is
		// created.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(C2030_GC_CITY_SHOP), typeof(Net.Package.ProtocolBase));
	}
}
