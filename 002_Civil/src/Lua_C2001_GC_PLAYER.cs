/*
 * Lets Lua scripts create and edit C2001_GC_PLAYER packets through SLua. reg builds the Lua type
 * table: a read-only CmdKey constant, a getter/setter pair for each data field, and ProtocolBase
 * as the parent type so inherited members resolve. Each callback receives the Lua state, finds the
 * target object at stack index 1 with checkSelf, and returns the number of values it pushed. Any
 * exception becomes a Lua error carrying the exception text, so it is not thrown back across the
 * native boundary.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2001_GC_PLAYER : LuaObject {
	public Lua_C2001_GC_PLAYER()
	{
	}

	/// <summary>
	/// Lua-callable constructor: it reads no arguments, builds the packet with its parameterless
	/// constructor, pushes it and returns 1 for that single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			C2001_GC_PLAYER o = new C2001_GC_PLAYER();
			LuaObject.pushValue(l,o);
			return 1;
		}
		catch(Exception e)
		{
			// Raises a Lua error whose message is the full exception text, .NET stack trace
			// included, so the script sees why the call failed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Pushes a fixed number and never calls checkSelf, so no instance is needed and every packet
	/// of this type reports the same value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try {
			LuaObject.pushValue(l,20010103);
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
			// If stack index 1 is not a C2001_GC_PLAYER, the cast throws, and the catch block
			// turns that into a Lua error instead of a crash.
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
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
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
			// Setters read the new value from stack index 2 because index 1 holds the object; they
			// push nothing, so they return 0.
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
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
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
		try {
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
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
	static public int get_playerName(IntPtr l)
	{
		try {
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
			LuaObject.pushValue(l,self.playerName);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l)
	{
		try {
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
			// The Lua string at index 2 is stored in playerName, and get_playerName later pushes
			// that same field back.
			string v;
			checkType(l,2,out v);
			self.playerName=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_country(IntPtr l)
	{
		try {
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
			LuaObject.pushValue(l,self.country);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_country(IntPtr l)
	{
		try {
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
			// checkType converts the Lua value to byte before it is stored in country; sex below
			// uses the same conversion.
			byte v;
			checkType(l,2,out v);
			self.country=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l)
	{
		try {
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
			LuaObject.pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l)
	{
		try {
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sex(IntPtr l)
	{
		try {
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
			LuaObject.pushValue(l,self.sex);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sex(IntPtr l)
	{
		try {
			C2001_GC_PLAYER self=(C2001_GC_PLAYER)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			self.sex=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Order matters here: getTypeTable opens the type table named C2001_GC_PLAYER, each addMember
	/// attaches to that open table, and createTypeMetatable closes it, setting constructor as the
	/// creation handler and ProtocolBase as the parent.
	/// </summary>
	static public void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l,"C2001_GC_PLAYER");
		// The null setter leaves CmdKey read-only from Lua, and false registers it on the type
		// itself rather than on instances; the other members pass true.
		LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		LuaObject.addMember(l,"status",get_status,set_status,true);
		LuaObject.addMember(l,"playerId",get_playerId,set_playerId,true);
		LuaObject.addMember(l,"playerName",get_playerName,set_playerName,true);
		LuaObject.addMember(l,"country",get_country,set_country,true);
		LuaObject.addMember(l,"icon",get_icon,set_icon,true);
		LuaObject.addMember(l,"sex",get_sex,set_sex,true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2001_GC_PLAYER),typeof(ProtocolBase));
	}
}
