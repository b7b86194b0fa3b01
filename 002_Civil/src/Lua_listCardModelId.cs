/// <summary>
/// Binds listCardModelId for Lua, giving scripts a constructor and two read-write Int32 properties,
/// id and cardModelId. Each getter pushes one field of the self object at slot 1 and returns 1.
/// Each setter converts slot 2 to Int32, stores it and returns 0. reg fills the "listCardModelId"
/// type table with both pairs, then createTypeMetatable completes it with Net.Package.ProtocolBase
/// as the parent.
/// </summary>
public class Lua_listCardModelId : SLua.LuaObject
{
	public Lua_listCardModelId()
	{

	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			listCardModelId o;
			o = new listCardModelId();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l)
	{
		try
		{
			// If self is not a listCardModelId, the cast throws, and the catch passes the
			// exception text to Lua as an error.
			listCardModelId o = (listCardModelId)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.id);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l)
	{
		try
		{
			listCardModelId o = (listCardModelId)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			o
				.id = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cardModelId(System.IntPtr l)
	{
		try
		{
			listCardModelId o = (listCardModelId)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.cardModelId);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cardModelId(System.IntPtr l)
	{
		try
		{
			listCardModelId o = (listCardModelId)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The value is converted from slot 2 before it is assigned, so a failed conversion
			// leaves cardModelId unchanged.
			SLua.LuaObject.checkType(l, 2, out v);
			o.cardModelId = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	static public void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "listCardModelId");
		// Both id and cardModelId must be added before createTypeMetatable below, which completes
		// the table.
		SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
		SLua.LuaObject.addMember(l, "cardModelId", get_cardModelId, set_cardModelId, true);
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listCardModelId), typeof(Net.Package.ProtocolBase));
	}
}
