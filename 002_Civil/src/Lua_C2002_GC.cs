/*
 * Exposes the four movement message classes to Lua through SLua, with one binding class per
 * message. Each binding has a constructor callback that pushes a new instance, a static getter for
 * CmdKey, and a getter and setter for each field. reg attaches these callbacks to the type table
 * by name and creates the metatable with ProtocolBase as parent, so Lua sees each message as a
 * ProtocolBase subtype. Every callback returns the number of values it left on the Lua stack and
 * turns any C# exception into a Lua error that carries the exception text. reg must run against a
 * live Lua state before Lua code can construct or access these types.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2002_GC_MOVE : LuaObject
{
	/// <summary>
	/// Called from Lua to create a message; it takes no arguments and leaves one new C2002_GC_MOVE
	/// on the stack, so it returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		// The try wraps the whole body, so an exception from the constructor or the push is
		// reported to Lua instead of escaping the callback.
		try
		{
			C2002_GC_MOVE created = new C2002_GC_MOVE();
			pushValue(l, created);
			return 1;
		}
		catch (Exception e)
		{
			// luaL_error raises a Lua error with the full exception text, so the calling Lua code
			// receives the failure as a Lua error.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey is a constant, so this getter needs no instance and pushes 20021002 directly; it is
	/// registered without a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			pushValue(l, C2002_GC_MOVE.CmdKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		try
		{
			// checkSelf takes the instance the Lua call was made on; the cast assumes a
			// C2002_GC_MOVE, and any other type throws InvalidCastException, which the catch
			// reports as a Lua error.
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setters read the new value from stack slot 2, which follows the instance, and return 0
	/// because they push nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try
		{
			// A set from Lua changes this C# object in place, so the next GetDataLength or
			// Serialize call on the same instance uses the new value.
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			short value;
			// checkType converts the Lua value to short, and the field is then assigned directly,
			// with no range check and no check against the other fields.
			checkType(l, 2, out value);
			self.status = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_visualId(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			pushValue(l, self.visualId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_visualId(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.visualId = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_moveTime(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			pushValue(l, self.moveTime);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_moveTime(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			// moveTime is a long, so the value Lua passes has to convert to a 64-bit integer; it
			// is stored unchanged and written as is by Serialize.
			long value;
			checkType(l, 2, out value);
			self.moveTime = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_currentX(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			pushValue(l, self.currentX);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The four float fields share one pattern: the getter pushes the stored float, and the setter
	/// converts slot 2 to float before assigning it, so Serialize writes whatever was set last.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_currentX(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.currentX = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_currentY(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			pushValue(l, self.currentY);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_currentY(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.currentY = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_targetX(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			pushValue(l, self.targetX);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_targetX(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.targetX = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_targetY(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			pushValue(l, self.targetY);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_targetY(IntPtr l)
	{
		try
		{
			C2002_GC_MOVE self = (C2002_GC_MOVE)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.targetY = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers every binding under the type name C2002_GC_MOVE; the final boolean passed to
	/// addMember is true for instance members and false for the static CmdKey.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "C2002_GC_MOVE");
		// Passing null as the setter makes CmdKey read-only from Lua.
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "visualId", get_visualId, set_visualId, true);
		addMember(l, "moveTime", get_moveTime, set_moveTime, true);
		addMember(l, "currentX", get_currentX, set_currentX, true);
		addMember(l, "currentY", get_currentY, set_currentY, true);
		addMember(l, "targetX", get_targetX, set_targetX, true);
		addMember(l, "targetY", get_targetY, set_targetY, true);
		// Must come after all the addMember calls: it builds the metatable from the type table
		// filled above, installs constructor as the creation function and links ProtocolBase as
		// the parent type.
		createTypeMetatable(l, constructor, typeof(C2002_GC_MOVE), typeof(Net.Package.ProtocolBase));
	}
}


/// <summary>
/// Binding for C2002_GC_PATH_MOVE; it follows the same pattern as the move binding, but its
/// pathList field holds an array of listPath objects instead of a scalar.
/// </summary>
public class Lua_C2002_GC_PATH_MOVE : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			// A new instance starts with pathList null, so Lua code must assign it before the
			// message is sized or serialized, since both read pathList.Length.
			C2002_GC_PATH_MOVE created = new C2002_GC_PATH_MOVE();
			pushValue(l, created);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			// Each binding class has its own CmdKey getter that reads its own message's constant,
			// here 20021008.
			pushValue(l, C2002_GC_PATH_MOVE.CmdKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		try
		{
			C2002_GC_PATH_MOVE self = (C2002_GC_PATH_MOVE)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try
		{
			C2002_GC_PATH_MOVE self = (C2002_GC_PATH_MOVE)checkSelf(l);
			short value;
			checkType(l, 2, out value);
			self.status = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_visualId(IntPtr l)
	{
		try
		{
			C2002_GC_PATH_MOVE self = (C2002_GC_PATH_MOVE)checkSelf(l);
			pushValue(l, self.visualId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_visualId(IntPtr l)
	{
		try
		{
			C2002_GC_PATH_MOVE self = (C2002_GC_PATH_MOVE)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.visualId = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_pathList(IntPtr l)
	{
		try
		{
			C2002_GC_PATH_MOVE self = (C2002_GC_PATH_MOVE)checkSelf(l);
			// Pushes the listPath array held by the field; if nothing has been assigned yet, the
			// field is null.
			pushValue(l, self.pathList);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_pathList(IntPtr l)
	{
		try
		{
			C2002_GC_PATH_MOVE self = (C2002_GC_PATH_MOVE)checkSelf(l);
			listPath[] value;
			// The generic checkType converts the value in slot 2 into a listPath array, and the
			// result replaces the field as a whole.
			checkType<listPath[]>(l, 2, out value);
			self.pathList = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "C2002_GC_PATH_MOVE");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "visualId", get_visualId, set_visualId, true);
		// pathList is registered as an instance member with both accessors, so Lua can read the
		// array and replace it.
		addMember(l, "pathList", get_pathList, set_pathList, true);
		createTypeMetatable(l, constructor, typeof(C2002_GC_PATH_MOVE), typeof(Net.Package.ProtocolBase));
	}
}


/// <summary>
/// Binding for C2002_GC_SERVER_STOP, which carries a status, a visualId and a current position but
/// no target and no time.
/// </summary>
public class Lua_C2002_GC_SERVER_STOP : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2002_GC_SERVER_STOP created = new C2002_GC_SERVER_STOP();
			pushValue(l, created);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			// Pushes the constant 20021009 for this message type.
			pushValue(l, C2002_GC_SERVER_STOP.CmdKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		try
		{
			C2002_GC_SERVER_STOP self = (C2002_GC_SERVER_STOP)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try
		{
			C2002_GC_SERVER_STOP self = (C2002_GC_SERVER_STOP)checkSelf(l);
			short value;
			checkType(l, 2, out value);
			self.status = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_visualId(IntPtr l)
	{
		try
		{
			C2002_GC_SERVER_STOP self = (C2002_GC_SERVER_STOP)checkSelf(l);
			pushValue(l, self.visualId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_visualId(IntPtr l)
	{
		try
		{
			C2002_GC_SERVER_STOP self = (C2002_GC_SERVER_STOP)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.visualId = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_currentX(IntPtr l)
	{
		try
		{
			C2002_GC_SERVER_STOP self = (C2002_GC_SERVER_STOP)checkSelf(l);
			pushValue(l, self.currentX);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_currentX(IntPtr l)
	{
		try
		{
			C2002_GC_SERVER_STOP self = (C2002_GC_SERVER_STOP)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.currentX = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_currentY(IntPtr l)
	{
		try
		{
			C2002_GC_SERVER_STOP self = (C2002_GC_SERVER_STOP)checkSelf(l);
			pushValue(l, self.currentY);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_currentY(IntPtr l)
	{
		try
		{
			C2002_GC_SERVER_STOP self = (C2002_GC_SERVER_STOP)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.currentY = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "C2002_GC_SERVER_STOP");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		// The order of registration does not affect the wire layout; only the order of the
		// Serialize calls fixes the byte order.
		addMember(l, "visualId", get_visualId, set_visualId, true);
		addMember(l, "currentX", get_currentX, set_currentX, true);
		addMember(l, "currentY", get_currentY, set_currentY, true);
		// The metatable is created with ProtocolBase as parent, which matches the base class that
		// C2002_GC_SERVER_STOP declares.
		createTypeMetatable(l, constructor, typeof(C2002_GC_SERVER_STOP), typeof(Net.Package.ProtocolBase));
	}
}


/// <summary>
/// Binding for C2002_GC_STOP; its fields and layout match C2002_GC_SERVER_STOP, and only the
/// registered type name, the concrete type cast in each callback and the CmdKey value 20021004 tell
/// the two apart.
/// </summary>
public class Lua_C2002_GC_STOP : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2002_GC_STOP created = new C2002_GC_STOP();
			pushValue(l, created);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			pushValue(l, C2002_GC_STOP.CmdKey);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{
		try
		{
			C2002_GC_STOP self = (C2002_GC_STOP)checkSelf(l);
			pushValue(l, self.status);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try
		{
			C2002_GC_STOP self = (C2002_GC_STOP)checkSelf(l);
			short value;
			checkType(l, 2, out value);
			self.status = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_visualId(IntPtr l)
	{
		try
		{
			C2002_GC_STOP self = (C2002_GC_STOP)checkSelf(l);
			pushValue(l, self.visualId);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_visualId(IntPtr l)
	{
		try
		{
			C2002_GC_STOP self = (C2002_GC_STOP)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.visualId = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_currentX(IntPtr l)
	{
		try
		{
			C2002_GC_STOP self = (C2002_GC_STOP)checkSelf(l);
			pushValue(l, self.currentX);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_currentX(IntPtr l)
	{
		try
		{
			// The cast here is to C2002_GC_STOP; a callback copied from another binding without
			// changing this cast would throw for every C2002_GC_STOP instance.
			C2002_GC_STOP self = (C2002_GC_STOP)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.currentX = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int get_currentY(IntPtr l)
	{
		try
		{
			C2002_GC_STOP self = (C2002_GC_STOP)checkSelf(l);
			pushValue(l, self.currentY);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int set_currentY(IntPtr l)
	{
		try
		{
			C2002_GC_STOP self = (C2002_GC_STOP)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.currentY = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l)
	{
		// This string is the name Lua code uses for the type, and it matches the class passed to
		// typeof below.
		getTypeTable(l, "C2002_GC_STOP");
		addMember(l, "CmdKey", get_CmdKey, null, false);
		addMember(l, "status", get_status, set_status, true);
		addMember(l, "visualId", get_visualId, set_visualId, true);
		addMember(l, "currentX", get_currentX, set_currentX, true);
		addMember(l, "currentY", get_currentY, set_currentY, true);
		createTypeMetatable(l, constructor, typeof(C2002_GC_STOP), typeof(Net.Package.ProtocolBase));
	}
}
