/*
 * Binds Gang_jobData for Lua scripts through SLua, giving Lua a constructor, Read, Write and
 * property access to __name, id and name. Every callback finds the object at Lua stack slot 1 with
 * checkSelf and any argument at slot 2. Its return value counts the results it pushed. Each
 * callback catches exceptions and raises them in Lua through luaL_error.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_Gang_jobData : LuaObject
{
	/// <summary>
	/// Pushes a new Gang_jobData, whose string fields start as null and id as 0, and returns 1 for
	/// that single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			var data = new Gang_jobData();
			pushValue(l, data);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Read(IntPtr l)
	{
		try
		{
			var self = (Gang_jobData)checkSelf(l);
			ReadData reader;
			checkType(l, 2, out reader);
			self.Read(reader);
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Sends the three fields to the WriteData in slot 2, in the order fixed by Gang_jobData.Write.
	/// Nothing is pushed, hence the 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Write(IntPtr l)
	{
		try
		{
			var self = (Gang_jobData)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get___name(IntPtr l)
	{
		try
		{
			var self = (Gang_jobData)checkSelf(l);
			pushValue(l, self.__name);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The new string for __name comes from slot 2. name has its own separate pair of accessors
	/// below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set___name(IntPtr l)
	{
		try
		{
			var self = (Gang_jobData)checkSelf(l);
			string value;
			checkType(l, 2, out value);
			self.__name = value;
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
			var self = (Gang_jobData)checkSelf(l);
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
			var self = (Gang_jobData)checkSelf(l);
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
	public static int get_name(IntPtr l)
	{
		try
		{
			var self = (Gang_jobData)checkSelf(l);
			pushValue(l, self.name);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_name(IntPtr l)
	{
		try
		{
			var self = (Gang_jobData)checkSelf(l);
			string value;
			checkType(l, 2, out value);
			self.name = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Builds the table named Gang_jobData with Read, Write and one getter and setter pair per
	/// field. createTypeMetatable then attaches the constructor and names DataBase as the base
	/// type.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "Gang_jobData");
		addMember(l, Read);
		addMember(l, Write);
		addMember(l, "__name", get___name, set___name, true);
		addMember(l, "id", get_id, set_id, true);
		addMember(l, "name", get_name, set_name, true);
		createTypeMetatable(l, constructor, typeof(Gang_jobData), typeof(DataBase));
	}
}
