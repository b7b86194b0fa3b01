/*
 * Binds the C2068_GC_WAR_GOD_PUSH_HELP message type for Lua scripts through SLua. Each accessor
 * takes the instance from stack slot 1, and setters take the assigned value from slot 2. The
 * return value counts the results pushed, and exceptions become Lua errors. reg registers a
 * static, read-only CmdKey and four instance fields, then finishes the metatable with ProtocolBase
 * as the parent type.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Lua_C2068_GC_WAR_GOD_PUSH_HELP : SLua.LuaObject
{
	/// <summary>
	/// Creates one instance with the parameterless constructor and pushes it as the single result
	/// of the Lua constructor call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP o;
			o=new C2068_GC_WAR_GOD_PUSH_HELP();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes its own fixed constant, distinct from the one in the dungeon-unlock binding, and
	/// reads no instance, so no checkSelf call is needed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			pushValue(l,20681020);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l)
	{
		try
		{
			// The cast throws if the object in slot 1 is another type; the catch turns that into a
			// Lua error.
			C2068_GC_WAR_GOD_PUSH_HELP self=(C2068_GC_WAR_GOD_PUSH_HELP)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP self=(C2068_GC_WAR_GOD_PUSH_HELP)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_dungeonId(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP self=(C2068_GC_WAR_GOD_PUSH_HELP)checkSelf(l);
			pushValue(l,self.dungeonId);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dungeonId(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP self=(C2068_GC_WAR_GOD_PUSH_HELP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.dungeonId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_playerName(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP self=(C2068_GC_WAR_GOD_PUSH_HELP)checkSelf(l);
			pushValue(l,self.playerName);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_playerName(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP self=(C2068_GC_WAR_GOD_PUSH_HELP)checkSelf(l);
			System.String v;
			// Slot 2 is converted to System.String before assignment. A conversion failure throws
			// and is reported through the catch below without touching playerName.
			checkType(l,2,out v);
			self.playerName=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_helpTime(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP self=(C2068_GC_WAR_GOD_PUSH_HELP)checkSelf(l);
			pushValue(l,self.helpTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_helpTime(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP self=(C2068_GC_WAR_GOD_PUSH_HELP)checkSelf(l);
			System.Int64 v;
			// Read at Int64 width, so values beyond the Int32 range are kept whole.
			checkType(l,2,out v);
			self.helpTime=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The type table must be open before the addMember calls, and createTypeMetatable comes last
	/// with the constructor and ProtocolBase as parent. CmdKey gets no setter and is flagged as
	/// non-instance, while the four message fields are readable and writable per instance.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2068_GC_WAR_GOD_PUSH_HELP");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"dungeonId",get_dungeonId,set_dungeonId,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"helpTime",get_helpTime,set_helpTime,true);
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_PUSH_HELP),typeof(Net.Package.ProtocolBase));
	}
}
