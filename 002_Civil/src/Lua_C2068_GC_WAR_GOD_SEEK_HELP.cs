/*
 * Lets Lua scripts create and edit C2068_GC_WAR_GOD_SEEK_HELP messages through SLua. Only three
 * fields are exposed: status, dungeonId and time, plus a constant CmdKey. reg wires the accessors
 * and the constructor into a metatable whose parent is ProtocolBase. As in the other bindings,
 * exceptions are raised back to Lua as errors.
 */
using System;
using Net.Package;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2068_GC_WAR_GOD_SEEK_HELP : LuaObject
{
	/// <summary>
	/// The constructor ignores its Lua arguments and pushes one new message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_SEEK_HELP o;
			o = new C2068_GC_WAR_GOD_SEEK_HELP();
			pushValue(l, (object)o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// CmdKey returns a fixed key with no instance lookup.
			pushValue(l, 20681014);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l)
	{
		try
		{
			// The instance comes from slot 1. A wrong type there fails the cast and ends in the
			// catch.
			C2068_GC_WAR_GOD_SEEK_HELP self=(C2068_GC_WAR_GOD_SEEK_HELP)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_SEEK_HELP self=(C2068_GC_WAR_GOD_SEEK_HELP)checkSelf(l);
			// status is read as Int16, while dungeonId is Int32 and time is Int64.
			Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_dungeonId(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_SEEK_HELP self=(C2068_GC_WAR_GOD_SEEK_HELP)checkSelf(l);
			pushValue(l,self.dungeonId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_dungeonId(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_SEEK_HELP self=(C2068_GC_WAR_GOD_SEEK_HELP)checkSelf(l);
			Int32 v;
			checkType(l,2,out v);
			self.dungeonId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_time(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_SEEK_HELP self=(C2068_GC_WAR_GOD_SEEK_HELP)checkSelf(l);
			pushValue(l,self.time);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_time(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_SEEK_HELP self=(C2068_GC_WAR_GOD_SEEK_HELP)checkSelf(l);
			Int64 v;
			checkType(l,2,out v);
			self.time=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Only CmdKey is static and read-only. The other members are instance fields with setters, and
	/// the metatable step comes last.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2068_GC_WAR_GOD_SEEK_HELP");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"dungeonId",get_dungeonId,set_dungeonId,true);
		addMember(l,"time",get_time,set_time,true);
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_SEEK_HELP),typeof(ProtocolBase));
	}
}
