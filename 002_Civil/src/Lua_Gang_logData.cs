/*
 * Binds Gang_logData for Lua through SLua, covering a constructor, Read, Write and accessors for
 * __log, id and log. Each callback gets the object from Lua stack slot 1 and any argument from
 * slot 2, and it returns how many results it pushed. Exceptions are caught in each callback and
 * turned into Lua errors through luaL_error. reg must run on a Lua state before scripts use the
 * type.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_Gang_logData : LuaObject
{
	/// <summary>
	/// Pushes one new Gang_logData, with its strings null and id 0, and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			var data = new Gang_logData();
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
	/// Passes the ReadData in slot 2 to Gang_logData.Read, which fills __log, id and log in that
	/// order. Returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Read(IntPtr l)
	{
		try
		{
			var self = (Gang_logData)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Write(IntPtr l)
	{
		try
		{
			var self = (Gang_logData)checkSelf(l);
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
	public static int get___log(IntPtr l)
	{
		try
		{
			var self = (Gang_logData)checkSelf(l);
			pushValue(l, self.__log);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set___log(IntPtr l)
	{
		try
		{
			var self = (Gang_logData)checkSelf(l);
			string value;
			checkType(l, 2, out value);
			self.__log = value;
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
			var self = (Gang_logData)checkSelf(l);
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
			var self = (Gang_logData)checkSelf(l);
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
	/// <summary>
	/// log and __log are separate strings, each with its own getter and setter, so changing one
	/// leaves the other as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_log(IntPtr l)
	{
		try
		{
			var self = (Gang_logData)checkSelf(l);
			pushValue(l, self.log);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_log(IntPtr l)
	{
		try
		{
			var self = (Gang_logData)checkSelf(l);
			string value;
			checkType(l, 2, out value);
			self.log = value;
			return 0;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the Gang_logData table and adds Read, Write and the three accessors.
	/// createTypeMetatable then attaches the constructor and DataBase as the base type.
	/// </summary>
	public static void reg(IntPtr l)
	{
		getTypeTable(l, "Gang_logData");
		addMember(l, Read);
		addMember(l, Write);
		addMember(l, "__log", get___log, set___log, true);
		addMember(l, "id", get_id, set_id, true);
		addMember(l, "log", get_log, set_log, true);
		createTypeMetatable(l, constructor, typeof(Gang_logData), typeof(DataBase));
	}
}
