/*
 * Gives Lua scripts access to C2001_GC_PLAYER_INFO packets through SLua: a constructor, a constant
 * CmdKey, and read/write status and buyRationTimes fields. Each callback checks that stack index 1
 * holds this packet type, and failures come back to Lua as errors.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2001_GC_PLAYER_INFO : LuaObject {
	public Lua_C2001_GC_PLAYER_INFO()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			C2001_GC_PLAYER_INFO o = new C2001_GC_PLAYER_INFO();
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
	/// Returns this packet type's fixed command number, the same for every instance; it is
	/// registered without a setter, so scripts can only read it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try {
			LuaObject.pushValue(l,20010139);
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
			C2001_GC_PLAYER_INFO self=(C2001_GC_PLAYER_INFO)checkSelf(l);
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
			C2001_GC_PLAYER_INFO self=(C2001_GC_PLAYER_INFO)checkSelf(l);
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
	static public int get_buyRationTimes(IntPtr l)
	{
		try {
			C2001_GC_PLAYER_INFO self=(C2001_GC_PLAYER_INFO)checkSelf(l);
			LuaObject.pushValue(l,self.buyRationTimes);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_buyRationTimes(IntPtr l)
	{
		// The value at index 2 is converted to int and stored in buyRationTimes; nothing is
		// pushed, so the result count is 0.
		try {
			C2001_GC_PLAYER_INFO self=(C2001_GC_PLAYER_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.buyRationTimes=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Registers the members on the C2001_GC_PLAYER_INFO table between opening it and creating its
	/// metatable; lookups that miss here fall through to ProtocolBase.
	/// </summary>
	static public void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l,"C2001_GC_PLAYER_INFO");
		LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		LuaObject.addMember(l,"status",get_status,set_status,true);
		LuaObject.addMember(l,"buyRationTimes",get_buyRationTimes,set_buyRationTimes,true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2001_GC_PLAYER_INFO),typeof(ProtocolBase));
	}
}
