/*
 * Exposes C2001_GC_PLAYER_UPDATE_NAME to Lua through SLua. Scripts can construct it, read its
 * constant CmdKey, and get or set status, playerId and name. Getters push one value and return 1,
 * and setters take the value from stack index 2 and return 0. Exceptions from bad arguments or a
 * wrong self object are reported as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2001_GC_PLAYER_UPDATE_NAME : LuaObject {
	public Lua_C2001_GC_PLAYER_UPDATE_NAME()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			C2001_GC_PLAYER_UPDATE_NAME o = new C2001_GC_PLAYER_UPDATE_NAME();
			LuaObject.pushValue(l,o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Unlike the field getters, this ignores the stack contents and pushes one constant, so it is
	/// registered as a static member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try {
			LuaObject.pushValue(l,20010122);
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
		try {
			C2001_GC_PLAYER_UPDATE_NAME self=(C2001_GC_PLAYER_UPDATE_NAME)checkSelf(l);
			LuaObject.pushValue(l,self.status);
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
		try {
			C2001_GC_PLAYER_UPDATE_NAME self=(C2001_GC_PLAYER_UPDATE_NAME)checkSelf(l);
			short v;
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
	static public int get_playerId(IntPtr l)
	{
		try {
			C2001_GC_PLAYER_UPDATE_NAME self=(C2001_GC_PLAYER_UPDATE_NAME)checkSelf(l);
			LuaObject.pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l)
	{
		// playerId is read as a long from index 2, matching the 64-bit type used by the player
		// packet's own playerId setter.
		try {
			C2001_GC_PLAYER_UPDATE_NAME self=(C2001_GC_PLAYER_UPDATE_NAME)checkSelf(l);
			long v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l)
	{
		try {
			C2001_GC_PLAYER_UPDATE_NAME self=(C2001_GC_PLAYER_UPDATE_NAME)checkSelf(l);
			LuaObject.pushValue(l,self.name);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l)
	{
		// The Lua string at index 2 replaces name; the string passes through unchanged, since this
		// setter does no length or content check of its own.
		try {
			C2001_GC_PLAYER_UPDATE_NAME self=(C2001_GC_PLAYER_UPDATE_NAME)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Registers CmdKey as a static read-only member and status, playerId and name as instance
	/// properties, then closes the table with ProtocolBase as its parent.
	/// </summary>
	static public void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l,"C2001_GC_PLAYER_UPDATE_NAME");
		LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		LuaObject.addMember(l,"status",get_status,set_status,true);
		LuaObject.addMember(l,"playerId",get_playerId,set_playerId,true);
		LuaObject.addMember(l,"name",get_name,set_name,true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2001_GC_PLAYER_UPDATE_NAME),typeof(ProtocolBase));
	}
}
