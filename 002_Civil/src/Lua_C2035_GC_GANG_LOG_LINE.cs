/// <summary>
/// Exposes to Lua a protocol object holding a status code, a 64-bit recordTime, a templateId and an
/// array of mapTextParams entries. Scalar fields move through the typed checkType overloads, while
/// the array field uses the generic checkType of mapTextParams[] and is pushed back as one value.
/// Every getter finds the object through checkSelf and pushes one value; every setter reads slot 2
/// and stores it. CmdKey is a fixed constant that needs no instance. reg adds all members to the
/// type table named C2035_GC_GANG_LOG_LINE, then builds the metatable with ProtocolBase as parent.
/// </summary>
public class Lua_C2035_GC_GANG_LOG_LINE : SLua.LuaObject
{
	public Lua_C2035_GC_GANG_LOG_LINE()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// All fields start at their defaults, so textParamsMap is null until a script assigns
			// an array.
			global::C2035_GC_GANG_LOG_LINE o = new global::C2035_GC_GANG_LOG_LINE();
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
			// Pushes this type's fixed command number without reading any object.
			SLua.LuaObject.pushValue(l, 20351085);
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
			// checkSelf reads slot 1; any other type makes the cast throw, and the catch raises it
			// as a Lua error.
			global::C2035_GC_GANG_LOG_LINE c2035_GC_GANG_LOG_LINE = (global::C2035_GC_GANG_LOG_LINE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_LOG_LINE.status);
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
			global::C2035_GC_GANG_LOG_LINE c2035_GC_GANG_LOG_LINE = (global::C2035_GC_GANG_LOG_LINE)SLua.LuaObject.checkSelf(l);
			System.Int16 status;
			// status is converted to Int16 before it is stored, as in the other protocol wrappers.
			SLua.LuaObject.checkType(l, 2, out status);
			c2035_GC_GANG_LOG_LINE.status = status;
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
	public static int get_recordTime(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_LOG_LINE c2035_GC_GANG_LOG_LINE = (global::C2035_GC_GANG_LOG_LINE)SLua.LuaObject.checkSelf(l);
			// recordTime is an Int64, the only 64-bit field in these wrappers, and is pushed as
			// such.
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_LOG_LINE.recordTime);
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
	public static int set_recordTime(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_LOG_LINE c2035_GC_GANG_LOG_LINE = (global::C2035_GC_GANG_LOG_LINE)SLua.LuaObject.checkSelf(l);
			// Reads slot 2 with the Int64 overload, so the full 64-bit range is accepted on the
			// way in.
			System.Int64 recordTime;
			SLua.LuaObject.checkType(l, 2, out recordTime);
			c2035_GC_GANG_LOG_LINE.recordTime = recordTime;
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
	public static int get_templateId(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_LOG_LINE c2035_GC_GANG_LOG_LINE = (global::C2035_GC_GANG_LOG_LINE)SLua.LuaObject.checkSelf(l);
			// templateId is pushed as an Int32.
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_LOG_LINE.templateId);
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
	public static int set_templateId(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_LOG_LINE c2035_GC_GANG_LOG_LINE = (global::C2035_GC_GANG_LOG_LINE)SLua.LuaObject.checkSelf(l);
			System.Int32 templateId;
			// The Int32 conversion happens before the assignment, so a failed read leaves the old
			// templateId in place.
			SLua.LuaObject.checkType(l, 2, out templateId);
			c2035_GC_GANG_LOG_LINE.templateId = templateId;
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
	public static int get_textParamsMap(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_LOG_LINE c2035_GC_GANG_LOG_LINE = (global::C2035_GC_GANG_LOG_LINE)SLua.LuaObject.checkSelf(l);
			// Pushes the whole mapTextParams array as one Lua value.
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_LOG_LINE.textParamsMap);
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
	public static int set_textParamsMap(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_LOG_LINE c2035_GC_GANG_LOG_LINE = (global::C2035_GC_GANG_LOG_LINE)SLua.LuaObject.checkSelf(l);
			global::mapTextParams[] textParamsMap;
			// The array type has no typed overload here, so the generic checkType is used with the
			// exact array type mapTextParams[].
			SLua.LuaObject.checkType<global::mapTextParams[]>(l, 2, out textParamsMap);
			// Replaces the field with the array from slot 2 as a whole; existing entries are not
			// merged.
			c2035_GC_GANG_LOG_LINE.textParamsMap = textParamsMap;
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
		// Opens the type table; the addMember calls up to createTypeMetatable fill it through the
		// shared state l.
		SLua.LuaObject.getTypeTable(l, "C2035_GC_GANG_LOG_LINE");
		// CmdKey is read-only: its setter is null and its flag false, unlike the fields below.
		SLua.LuaObject.addMember(l, "CmdKey", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LOG_LINE.get_CmdKey), null, false);
		SLua.LuaObject.addMember(l, "status", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LOG_LINE.get_status), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LOG_LINE.set_status), true);
		SLua.LuaObject.addMember(l, "recordTime", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LOG_LINE.get_recordTime), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LOG_LINE.set_recordTime), true);
		SLua.LuaObject.addMember(l, "templateId", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LOG_LINE.get_templateId), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LOG_LINE.set_templateId), true);
		// textParamsMap is registered like the scalar fields, with a getter, a setter and the
		// instance flag true.
		SLua.LuaObject.addMember(l, "textParamsMap", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LOG_LINE.get_textParamsMap), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LOG_LINE.set_textParamsMap), true);
		// Completes registration with the constructor above and ProtocolBase as parent type.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_LOG_LINE.constructor), typeof(global::C2035_GC_GANG_LOG_LINE), typeof(Net.Package.ProtocolBase));
	}
}
