/// <summary>
/// Makes a protocol object carrying a status code, gangLevel and cont available to Lua scripts.
/// Each field has a static getter that pushes its value and a setter that reads slot 2 and stores
/// it on the object found through checkSelf. CmdKey is a read-only constant that needs no instance.
/// reg must run before scripts use the type: it adds every member to the type table named
/// C2035_GC_GANG_LEVEL_UP, then builds the metatable with ProtocolBase as parent. Exceptions in any
/// callback are turned into Lua errors.
/// </summary>
public class Lua_C2035_GC_GANG_LEVEL_UP : SLua.LuaObject
{
	public Lua_C2035_GC_GANG_LEVEL_UP()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// A new object starts with all fields at their defaults; scripts fill them through the
			// setters.
			global::C2035_GC_GANG_LEVEL_UP o = new global::C2035_GC_GANG_LEVEL_UP();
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
			// Returns this type's fixed command number without calling checkSelf.
			SLua.LuaObject.pushValue(l, 20351056);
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
			// The cast fails, and the catch raises a Lua error, if slot 1 is not a
			// C2035_GC_GANG_LEVEL_UP.
			global::C2035_GC_GANG_LEVEL_UP c2035_GC_GANG_LEVEL_UP = (global::C2035_GC_GANG_LEVEL_UP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_LEVEL_UP.status);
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
			global::C2035_GC_GANG_LEVEL_UP c2035_GC_GANG_LEVEL_UP = (global::C2035_GC_GANG_LEVEL_UP)SLua.LuaObject.checkSelf(l);
			System.Int16 status;
			// status is read as an Int16, narrower than the Int32 fields that follow.
			SLua.LuaObject.checkType(l, 2, out status);
			c2035_GC_GANG_LEVEL_UP.status = status;
			result = 0;
		}
		catch (System.Exception ex)
		{
			LuaInterface.LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_gangLevel(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_LEVEL_UP c2035_GC_GANG_LEVEL_UP = (global::C2035_GC_GANG_LEVEL_UP)SLua.LuaObject.checkSelf(l);
			// gangLevel is pushed as an Int32 and returns one result.
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_LEVEL_UP.gangLevel);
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
	public static int set_gangLevel(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_LEVEL_UP c2035_GC_GANG_LEVEL_UP = (global::C2035_GC_GANG_LEVEL_UP)SLua.LuaObject.checkSelf(l);
			System.Int32 gangLevel;
			// The new level is converted in full before it is assigned, so a bad argument leaves
			// the old value in place.
			SLua.LuaObject.checkType(l, 2, out gangLevel);
			c2035_GC_GANG_LEVEL_UP.gangLevel = gangLevel;
			result = 0;
		}
		catch (System.Exception ex)
		{
			LuaInterface.LuaDLL.luaL_error(l, ex.ToString());
			result = 0;
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_cont(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_LEVEL_UP c2035_GC_GANG_LEVEL_UP = (global::C2035_GC_GANG_LEVEL_UP)SLua.LuaObject.checkSelf(l);
			// cont is handled the same way as gangLevel, as an Int32 read from and written to the
			// object.
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_LEVEL_UP.cont);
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
	public static int set_cont(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_LEVEL_UP c2035_GC_GANG_LEVEL_UP = (global::C2035_GC_GANG_LEVEL_UP)SLua.LuaObject.checkSelf(l);
			System.Int32 cont;
			// Reads slot 2 as an Int32; slot 1 is the object being changed.
			SLua.LuaObject.checkType(l, 2, out cont);
			c2035_GC_GANG_LEVEL_UP.cont = cont;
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
		// Opens the type table that the following addMember calls fill; createTypeMetatable at the
		// end completes it.
		SLua.LuaObject.getTypeTable(l, "C2035_GC_GANG_LEVEL_UP");
		// CmdKey has no setter, so scripts can only read it.
		SLua.LuaObject.addMember(l, "CmdKey", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LEVEL_UP.get_CmdKey), null, false);
		SLua.LuaObject.addMember(l, "status", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LEVEL_UP.get_status), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LEVEL_UP.set_status), true);
		SLua.LuaObject.addMember(l, "gangLevel", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LEVEL_UP.get_gangLevel), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LEVEL_UP.set_gangLevel), true);
		// status, gangLevel and cont each get both accessors and are marked as instance members.
		SLua.LuaObject.addMember(l, "cont", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LEVEL_UP.get_cont), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LEVEL_UP.set_cont), true);
		// Names ProtocolBase as parent type, so the metatable links this type to its base.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LEVEL_UP.constructor), typeof(global::C2035_GC_GANG_LEVEL_UP), typeof(Net.Package.ProtocolBase));
	}
}
