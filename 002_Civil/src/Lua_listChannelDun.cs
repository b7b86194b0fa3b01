/// <summary>
/// Lets Lua scripts create listChannelDun objects and read or write three of their fields:
/// dunModelId and integral as Int32 values, and dunState as a Byte. Each getter pushes one field
/// from the self object at slot 1 and reports one result. Each setter converts stack slot 2 to its
/// own read width, assigns it and reports none. reg must run before scripts use the type: it opens
/// the "listChannelDun" table, adds the three pairs as instance members and completes the type with
/// Net.Package.ProtocolBase as its parent.
/// </summary>
public class Lua_listChannelDun : SLua.LuaObject
{
	public Lua_listChannelDun()
	{

	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		// The object is built with no arguments, whatever Lua passes, and is pushed as the single
		// return value.
		try
		{
			listChannelDun o;
			o = new listChannelDun();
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
	static public int get_dunModelId(System.IntPtr l)
	{
		try
		{
			listChannelDun o = (listChannelDun)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.dunModelId);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dunModelId(System.IntPtr l)
	{
		try
		{
			listChannelDun o = (listChannelDun)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.dunModelId = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_dunState(System.IntPtr l)
	{
		try
		{
			listChannelDun o = (listChannelDun)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.dunState);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dunState(System.IntPtr l)
	{
		try
		{
			listChannelDun o = (listChannelDun)SLua.LuaObject.checkSelf(l);
			// dunState is read as a Byte, while the other two fields are read as Int32, so how a
			// Lua number is converted depends on which property is set.
			System.Byte v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.dunState = v;
			return 0;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_integral(System.IntPtr l)
	{
		try
		{
			listChannelDun o = (listChannelDun)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, o.integral);
			return 1;
		}
		catch (System.Exception e)
		{
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_integral(System.IntPtr l)
	{
		try
		{
			listChannelDun o = (listChannelDun)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2, out v);
			o.integral = v;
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
		SLua.LuaObject.getTypeTable(l, "listChannelDun");
		SLua.LuaObject.addMember(l, "dunModelId", get_dunModelId, set_dunModelId, true);
		SLua.LuaObject.addMember(l, "dunState", get_dunState, set_dunState, true);
		SLua.LuaObject.addMember(l, "integral", get_integral, set_integral, true);
		// createTypeMetatable runs last, so the members added above are already in the table it
		// completes.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(listChannelDun), typeof(Net.Package.ProtocolBase));
	}
}
