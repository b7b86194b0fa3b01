/*
 * Lets Lua scripts create and work with Gang_levelData through SLua. It provides a constructor,
 * Read and Write that hand a stream object to the data class, and a getter and setter for each of
 * the five int fields. Every callback pulls the object from Lua stack slot 1 with checkSelf, reads
 * any argument from slot 2 with checkType, and returns the number of values pushed. Each one
 * catches exceptions and hands their text to luaL_error so the failure shows up in Lua. reg
 * registers all of this and must run before scripts use the type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_Gang_levelData : LuaObject
{
	/// <summary>
	/// Returns 1 for the one pushed object, whose five ints all start at 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			var data = new Gang_levelData();
			pushValue(l, data);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads count, id, taskCount, holdCount and exp from the ReadData in slot 2, so the stream
	/// must hold them in that order. Returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Read(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			ReadData reader;
			checkType(l, 2, out reader);
			self.Read(reader);
			return 0;
		}
		catch (Exception e)
		{
			// Exception.ToString carries the type, message and stack trace into the Lua error
			// text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Write(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			WriteData writer;
			checkType(l, 2, out writer);
			self.Write(writer);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Getters push one int and return 1. Setters take the int from slot 2, store it as given and
	/// return 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_count(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			pushValue(l, self.count);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_count(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.count = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			pushValue(l, self.id);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_id(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.id = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_taskCount(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			pushValue(l, self.taskCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_taskCount(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.taskCount = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_holdCount(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			pushValue(l, self.holdCount);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_holdCount(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.holdCount = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_exp(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			pushValue(l, self.exp);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_exp(IntPtr l)
	{
		try
		{
			var self = (Gang_levelData)checkSelf(l);
			int value;
			checkType(l, 2, out value);
			self.exp = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Adds Read, Write and the five named accessors between getTypeTable and createTypeMetatable.
	/// The last call attaches the constructor and links DataBase as the base type.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "Gang_levelData");
		addMember(l, Read);
		addMember(l, Write);
		addMember(l, "count", get_count, set_count, true);
		addMember(l, "id", get_id, set_id, true);
		addMember(l, "taskCount", get_taskCount, set_taskCount, true);
		addMember(l, "holdCount", get_holdCount, set_holdCount, true);
		addMember(l, "exp", get_exp, set_exp, true);
		createTypeMetatable(l, constructor, typeof(Gang_levelData), typeof(DataBase));
	}
}
