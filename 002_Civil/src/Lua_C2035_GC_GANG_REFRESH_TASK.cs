/// <summary>
/// Exposes to Lua a protocol object made of a status code and an array of listTask entries. Getters
/// find the object through checkSelf and push one field; setters read slot 2 and store it, with the
/// array read through the generic checkType. CmdKey is a fixed constant that needs no instance. reg
/// fills the type table named C2035_GC_GANG_REFRESH_TASK and builds its metatable with ProtocolBase
/// as parent.
/// </summary>
public class Lua_C2035_GC_GANG_REFRESH_TASK : SLua.LuaObject
{
	public Lua_C2035_GC_GANG_REFRESH_TASK()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// taskList stays at its default, null, until a script assigns an array.
			global::C2035_GC_GANG_REFRESH_TASK o = new global::C2035_GC_GANG_REFRESH_TASK();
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
			// Pushes this type's fixed command number without checkSelf, so it is the same for
			// every instance.
			SLua.LuaObject.pushValue(l, 20351068);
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
			global::C2035_GC_GANG_REFRESH_TASK c2035_GC_GANG_REFRESH_TASK = (global::C2035_GC_GANG_REFRESH_TASK)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_REFRESH_TASK.status);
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
			global::C2035_GC_GANG_REFRESH_TASK c2035_GC_GANG_REFRESH_TASK = (global::C2035_GC_GANG_REFRESH_TASK)SLua.LuaObject.checkSelf(l);
			System.Int16 status;
			// status is read as an Int16 from slot 2; slot 1 is the object.
			SLua.LuaObject.checkType(l, 2, out status);
			c2035_GC_GANG_REFRESH_TASK.status = status;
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
	public static int get_taskList(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_REFRESH_TASK c2035_GC_GANG_REFRESH_TASK = (global::C2035_GC_GANG_REFRESH_TASK)SLua.LuaObject.checkSelf(l);
			// Pushes the taskList array as one Lua value, or null if it was never set.
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_REFRESH_TASK.taskList);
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
	public static int set_taskList(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_REFRESH_TASK c2035_GC_GANG_REFRESH_TASK = (global::C2035_GC_GANG_REFRESH_TASK)SLua.LuaObject.checkSelf(l);
			global::listTask[] taskList;
			// Uses the generic checkType with the exact array type listTask[], since no typed
			// overload is used for it.
			SLua.LuaObject.checkType<global::listTask[]>(l, 2, out taskList);
			// Assigning replaces the whole array; entries already in the old one are not merged.
			c2035_GC_GANG_REFRESH_TASK.taskList = taskList;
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
		// Opens the type table that the addMember calls below fill through the state l.
		SLua.LuaObject.getTypeTable(l, "C2035_GC_GANG_REFRESH_TASK");
		SLua.LuaObject.addMember(l, "CmdKey", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_REFRESH_TASK.get_CmdKey), null, false);
		SLua.LuaObject.addMember(l, "status", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_REFRESH_TASK.get_status), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_REFRESH_TASK.set_status), true);
		SLua.LuaObject.addMember(l, "taskList", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_REFRESH_TASK.get_taskList), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_REFRESH_TASK.set_taskList), true);
		// Completes the type with the constructor above and ProtocolBase as parent; scripts can
		// use the type only after this call.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_REFRESH_TASK.constructor), typeof(global::C2035_GC_GANG_REFRESH_TASK), typeof(Net.Package.ProtocolBase));
	}
}
