/*
 * Makes C2001_GC_PUSH_GM_OPERATION usable from Lua through SLua: a constructor, a constant CmdKey,
 * and read/write status and opreatType fields. Each callback validates the object at stack index 1
 * and turns exceptions into Lua errors carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2001_GC_PUSH_GM_OPERATION : LuaObject {
	public Lua_C2001_GC_PUSH_GM_OPERATION()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			C2001_GC_PUSH_GM_OPERATION o = new C2001_GC_PUSH_GM_OPERATION();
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
	/// Pushes this packet's fixed command number; no checkSelf call is made, so it works without an
	/// object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try {
			LuaObject.pushValue(l,20010164);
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
			C2001_GC_PUSH_GM_OPERATION self=(C2001_GC_PUSH_GM_OPERATION)checkSelf(l);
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
			C2001_GC_PUSH_GM_OPERATION self=(C2001_GC_PUSH_GM_OPERATION)checkSelf(l);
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
	static public int get_opreatType(IntPtr l)
	{
		try {
			C2001_GC_PUSH_GM_OPERATION self=(C2001_GC_PUSH_GM_OPERATION)checkSelf(l);
			LuaObject.pushValue(l,self.opreatType);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_opreatType(IntPtr l)
	{
		// Reads the int at index 2 into opreatType; the field keeps that spelling because reg
		// exposes it to Lua under exactly that name.
		try {
			C2001_GC_PUSH_GM_OPERATION self=(C2001_GC_PUSH_GM_OPERATION)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.opreatType=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Opens the C2001_GC_PUSH_GM_OPERATION table, adds its three members (CmdKey static and
	/// read-only, the others instance read/write), then sets its constructor and ProtocolBase
	/// parent.
	/// </summary>
	static public void reg(IntPtr l)
	{
		LuaObject.getTypeTable(l,"C2001_GC_PUSH_GM_OPERATION");
		LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		LuaObject.addMember(l,"status",get_status,set_status,true);
		LuaObject.addMember(l,"opreatType",get_opreatType,set_opreatType,true);
		LuaObject.createTypeMetatable(l, constructor, typeof(C2001_GC_PUSH_GM_OPERATION),typeof(ProtocolBase));
	}
}
