/// <summary>
/// Lets Lua scripts create and use a protocol object of type Net.Package.C2035_GC_GANG_KICK, whose
/// one data field is status. reg fills a type table of the same name with a fixed CmdKey getter and
/// a status getter and setter. It then builds the metatable with ProtocolBase as the parent.
/// Exceptions inside callbacks come back to the script as Lua errors.
/// </summary>
public class Lua_C2035_GC_GANG_KICK : SLua.LuaObject
{
	public Lua_C2035_GC_GANG_KICK()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// Unlike the other wrapped types here, this one lives in the Net.Package namespace, so
			// the constructor, checkSelf casts and typeof in reg all name it with that prefix.
			Net.Package.C2035_GC_GANG_KICK o = new Net.Package.C2035_GC_GANG_KICK();
			SLua.LuaObject.pushValue(l, o);
			result = 1;
		}
		catch (System.Exception ex)
		{
			LuaInterface.LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l)
	{
		int result;
		try
		{
			// A fixed constant pushed with no instance lookup, so it reads the same from the type
			// or from any object.
			SLua.LuaObject.pushValue(l, 20351016);
			result = 1;
		}
		catch (System.Exception ex)
		{
			LuaInterface.LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_status(System.IntPtr l)
	{
		int result;
		try
		{
			Net.Package.C2035_GC_GANG_KICK c2035_GC_GANG_KICK = (Net.Package.C2035_GC_GANG_KICK)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_KICK.status);
			result = 1;
		}
		catch (System.Exception ex)
		{
			LuaInterface.LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l)
	{
		int result;
		try
		{
			Net.Package.C2035_GC_GANG_KICK c2035_GC_GANG_KICK = (Net.Package.C2035_GC_GANG_KICK)SLua.LuaObject.checkSelf(l);
			System.Int16 status;
			// Slot 2 is the assigned value and slot 1 the object; the value is converted to Int16
			// before it is stored.
			SLua.LuaObject.checkType(l, 2, out status);
			c2035_GC_GANG_KICK.status = status;
			result = 0;
		}
		catch (System.Exception ex)
		{
			LuaInterface.LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}
	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "C2035_GC_GANG_KICK");
		SLua.LuaObject.addMember(l, "CmdKey", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_KICK.get_CmdKey), null, false);
		SLua.LuaObject.addMember(l, "status", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_KICK.get_status), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_KICK.set_status), true);
		// Completes the table opened by getTypeTable, using the constructor above and ProtocolBase
		// as parent type.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_KICK.constructor), typeof(Net.Package.C2035_GC_GANG_KICK), typeof(Net.Package.ProtocolBase));
	}
}
