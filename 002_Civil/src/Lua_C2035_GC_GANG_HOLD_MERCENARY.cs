/// <summary>
/// Exposes a network protocol object with seven data fields to Lua scripts, so scripts can create
/// it, read it and change it. Each field gets a static getter and setter that find the C# object
/// through SLua.LuaObject.checkSelf, then copy one value between that object and the Lua stack.
/// CmdKey is the one member that reads no object and always pushes the same constant. Nothing is
/// visible to Lua until reg runs: it fills the type table named C2035_GC_GANG_HOLD_MERCENARY with
/// these callbacks and builds the metatable with ProtocolBase as the parent type. Any exception in
/// a callback becomes a Lua error instead of escaping into native code.
/// </summary>
public class Lua_C2035_GC_GANG_HOLD_MERCENARY : SLua.LuaObject
{
	/// <summary>
	/// Holds no state; every callback below is static and works only on the Lua state pointer it is
	/// given.
	/// </summary>
	public Lua_C2035_GC_GANG_HOLD_MERCENARY()
	{
	}
	/// <summary>
	/// The attribute marks this static method as a native callback of the LuaCSFunction delegate
	/// type, so the Lua runtime can call back into managed code through a delegate made from it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		int result;
		try
		{
			// Built with no arguments, so every field keeps its default value until a script sets
			// it.
			global::C2035_GC_GANG_HOLD_MERCENARY o = new global::C2035_GC_GANG_HOLD_MERCENARY();
			SLua.LuaObject.pushValue(l, o);
			// A LuaCSFunction returns how many values it pushed; one here, the new object.
			result = 1;
		}
		catch (System.Exception ex)
		{
			// The full exception text, stack trace included, becomes the Lua error message, and 0
			// means no result was pushed.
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
			// Pushes a fixed number without calling checkSelf, so reading CmdKey needs no instance
			// and gives the same value every time.
			SLua.LuaObject.pushValue(l, 20351072);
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
			// checkSelf reads the object at stack slot 1, the table or userdata the script
			// indexed; if it is not this type, the cast throws and the catch below turns that into
			// a Lua error.
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			// status is an Int16 on the C# side, so the value reaching Lua always lies between
			// -32768 and 32767.
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_HOLD_MERCENARY.status);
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
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			System.Int16 status;
			// Slot 2 holds the value assigned in the script, since slot 1 is the object itself;
			// checkType converts it to Int16 before anything is stored.
			SLua.LuaObject.checkType(l, 2, out status);
			c2035_GC_GANG_HOLD_MERCENARY.status = status;
			// Setters push nothing, so they report 0 results on success as well as on error.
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
	public static int get_index(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_HOLD_MERCENARY.index);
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
	public static int set_index(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			System.Int32 index;
			// The new value is read and converted in full before the field is touched, so a failed
			// conversion leaves the old index in place.
			SLua.LuaObject.checkType(l, 2, out index);
			c2035_GC_GANG_HOLD_MERCENARY.index = index;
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
	public static int get_cardId(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			// Every getter follows the same three steps: find self, push one field, return 1.
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_HOLD_MERCENARY.cardId);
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
	public static int set_cardId(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			System.Int32 cardId;
			// cardId is read from slot 2 as an Int32 in the same way as index.
			SLua.LuaObject.checkType(l, 2, out cardId);
			c2035_GC_GANG_HOLD_MERCENARY.cardId = cardId;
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
	public static int get_quality(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_HOLD_MERCENARY.quality);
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
	public static int set_quality(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			System.Int32 quality;
			// quality, star, grade and holdTime below all use the Int32 form of checkType; only
			// status uses Int16.
			SLua.LuaObject.checkType(l, 2, out quality);
			c2035_GC_GANG_HOLD_MERCENARY.quality = quality;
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
	public static int get_star(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_HOLD_MERCENARY.star);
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
	public static int set_star(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			System.Int32 star;
			SLua.LuaObject.checkType(l, 2, out star);
			c2035_GC_GANG_HOLD_MERCENARY.star = star;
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
	public static int get_grade(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_HOLD_MERCENARY.grade);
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
	public static int set_grade(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			System.Int32 grade;
			SLua.LuaObject.checkType(l, 2, out grade);
			c2035_GC_GANG_HOLD_MERCENARY.grade = grade;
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
	public static int get_holdTime(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			// holdTime is pushed as a plain Int32, with no unit change between C# and Lua.
			SLua.LuaObject.pushValue(l, c2035_GC_GANG_HOLD_MERCENARY.holdTime);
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
	public static int set_holdTime(System.IntPtr l)
	{
		int result;
		try
		{
			global::C2035_GC_GANG_HOLD_MERCENARY c2035_GC_GANG_HOLD_MERCENARY = (global::C2035_GC_GANG_HOLD_MERCENARY)SLua.LuaObject.checkSelf(l);
			System.Int32 holdTime;
			SLua.LuaObject.checkType(l, 2, out holdTime);
			c2035_GC_GANG_HOLD_MERCENARY.holdTime = holdTime;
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
		// addMember and createTypeMetatable take only the state l and no table, so they work on
		// what getTypeTable set up; all members must be added between these two calls.
		SLua.LuaObject.getTypeTable(l, "C2035_GC_GANG_HOLD_MERCENARY");
		// CmdKey gets a getter but a null setter, and its last flag is false while every field
		// passes true, which matches its getter being the only one that reads no self object.
		SLua.LuaObject.addMember(l, "CmdKey", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.get_CmdKey), null, false);
		// Each data field gets both a getter and a setter, so scripts can read and write it as an
		// ordinary property.
		SLua.LuaObject.addMember(l, "status", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.get_status), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.set_status), true);
		SLua.LuaObject.addMember(l, "index", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.get_index), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.set_index), true);
		SLua.LuaObject.addMember(l, "cardId", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.get_cardId), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.set_cardId), true);
		SLua.LuaObject.addMember(l, "quality", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.get_quality), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.set_quality), true);
		SLua.LuaObject.addMember(l, "star", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.get_star), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.set_star), true);
		SLua.LuaObject.addMember(l, "grade", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.get_grade), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.set_grade), true);
		SLua.LuaObject.addMember(l, "holdTime", new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.get_holdTime), new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.set_holdTime), true);
		// Ties the constructor callback to the wrapped C# type and names Net.Package.ProtocolBase
		// as the parent type, then completes the registration started by getTypeTable.
		SLua.LuaObject.createTypeMetatable(l, new LuaInterface.LuaCSFunction(Lua_C2035_GC_GANG_HOLD_MERCENARY.constructor), typeof(global::C2035_GC_GANG_HOLD_MERCENARY), typeof(Net.Package.ProtocolBase));
	}
}
