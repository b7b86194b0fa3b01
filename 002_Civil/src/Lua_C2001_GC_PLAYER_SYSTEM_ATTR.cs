/*
 * Binds C2001_GC_PLAYER_SYSTEM_ATTR to Lua through SLua, so scripts can build the packet, read its
 * CmdKey, and get or set status and systemAttrList. Unlike its sibling bindings, this one moves a
 * whole listSystemAttrs array between Lua and C# instead of a single scalar.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2001_GC_PLAYER_SYSTEM_ATTR : LuaObject {
	public Lua_C2001_GC_PLAYER_SYSTEM_ATTR()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			C2001_GC_PLAYER_SYSTEM_ATTR o = new C2001_GC_PLAYER_SYSTEM_ATTR();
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
	/// Pushes the constant command number without touching an instance, so it can be read from the
	/// type as well as from an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try {
			LuaObject.pushValue(l,20010125);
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
			C2001_GC_PLAYER_SYSTEM_ATTR self=(C2001_GC_PLAYER_SYSTEM_ATTR)checkSelf(l);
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
			C2001_GC_PLAYER_SYSTEM_ATTR self=(C2001_GC_PLAYER_SYSTEM_ATTR)checkSelf(l);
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
	static public int get_systemAttrList(IntPtr l)
	{
		try {
			C2001_GC_PLAYER_SYSTEM_ATTR self=(C2001_GC_PLAYER_SYSTEM_ATTR)checkSelf(l);
			LuaObject.pushValue(l,self.systemAttrList);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_systemAttrList(IntPtr l)
	{
		try {
			C2001_GC_PLAYER_SYSTEM_ATTR self=(C2001_GC_PLAYER_SYSTEM_ATTR)checkSelf(l);
			// checkType converts the Lua value at index 2 into a listSystemAttrs array, and the
			// setter assigns the resulting array object to systemAttrList.
			listSystemAttrs[] v;
			checkType(l,2,out v);
			self.systemAttrList=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Fills the C2001_GC_PLAYER_SYSTEM_ATTR table with a static CmdKey and two instance
	/// properties, then finalizes it with ProtocolBase as its parent.
	/// </summary>
	static public void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l,"C2001_GC_PLAYER_SYSTEM_ATTR");
		LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		LuaObject.addMember(l,"status",get_status,set_status,true);
		LuaObject.addMember(l,"systemAttrList",get_systemAttrList,set_systemAttrList,true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2001_GC_PLAYER_SYSTEM_ATTR),typeof(ProtocolBase));
	}
}
