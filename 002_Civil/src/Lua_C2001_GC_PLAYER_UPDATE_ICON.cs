/*
 * Exposes C2001_GC_PLAYER_UPDATE_ICON to Lua through SLua, covering construction, a constant
 * CmdKey, and get/set access to status and iconId. Each accessor finds the packet at stack index
 * 1, and any exception is reported to the script as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2001_GC_PLAYER_UPDATE_ICON : LuaObject {
	public Lua_C2001_GC_PLAYER_UPDATE_ICON()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			C2001_GC_PLAYER_UPDATE_ICON o = new C2001_GC_PLAYER_UPDATE_ICON();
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
	/// Command number fixed in this code; because it is registered getter-only and static, Lua
	/// cannot overwrite it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try {
			LuaObject.pushValue(l,20010120);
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
			C2001_GC_PLAYER_UPDATE_ICON self=(C2001_GC_PLAYER_UPDATE_ICON)checkSelf(l);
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
			C2001_GC_PLAYER_UPDATE_ICON self=(C2001_GC_PLAYER_UPDATE_ICON)checkSelf(l);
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
	static public int get_iconId(IntPtr l)
	{
		try {
			C2001_GC_PLAYER_UPDATE_ICON self=(C2001_GC_PLAYER_UPDATE_ICON)checkSelf(l);
			LuaObject.pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l)
	{
		// Reads argument 2 as an int and stores it in iconId; a value that checkType cannot
		// convert throws and is turned into a Lua error by the catch below.
		try {
			C2001_GC_PLAYER_UPDATE_ICON self=(C2001_GC_PLAYER_UPDATE_ICON)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The member list must be added after getTypeTable and before createTypeMetatable, which fixes
	/// the constructor and the ProtocolBase parent for this type.
	/// </summary>
	static public void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l,"C2001_GC_PLAYER_UPDATE_ICON");
		LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		LuaObject.addMember(l,"status",get_status,set_status,true);
		LuaObject.addMember(l,"iconId",get_iconId,set_iconId,true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2001_GC_PLAYER_UPDATE_ICON),typeof(ProtocolBase));
	}
}
