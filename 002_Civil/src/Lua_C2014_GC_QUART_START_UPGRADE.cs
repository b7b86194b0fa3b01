/*
 * Binds C2014_GC_QUART_START_UPGRADE for Lua scripts through SLua, with a static read-only CmdKey
 * and three read-write instance fields: status (Int16), quartsId (int) and startTime (Int64). Each
 * getter reads the instance from stack slot 1 and pushes one value, and each setter reads the new
 * value from slot 2 and returns 0. reg assembles the type table and links it to ProtocolBase as
 * the parent type.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2014_GC_QUART_START_UPGRADE : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			// A default-constructed instance is the single pushed result.
			C2014_GC_QUART_START_UPGRADE o = new C2014_GC_QUART_START_UPGRADE();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			// Exceptions go back to Lua as a script error with the exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// A fixed per-class literal, pushed without reading any instance.
			var cmdkey = 20146641;
			pushValue(l, cmdkey);
			return 1;
		}
		catch (Exception e)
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
			// Slot 1 must hold this type; otherwise the cast throws and the catch reports it.
			C2014_GC_QUART_START_UPGRADE self=(C2014_GC_QUART_START_UPGRADE)checkSelf(l);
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
			C2014_GC_QUART_START_UPGRADE self=(C2014_GC_QUART_START_UPGRADE)checkSelf(l);
			Int16 v;
			// Reads the Int16 status value from slot 2, which follows the instance.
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
	static public int get_quartsId(IntPtr l)
	{
		try
		{
			C2014_GC_QUART_START_UPGRADE self=(C2014_GC_QUART_START_UPGRADE)checkSelf(l);
			pushValue(l,self.quartsId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quartsId(IntPtr l)
	{
		try
		{
			C2014_GC_QUART_START_UPGRADE self=(C2014_GC_QUART_START_UPGRADE)checkSelf(l);
			int v;
			// quartsId is read as an int.
			checkType(l,2,out v);
			self.quartsId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_startTime(IntPtr l)
	{
		try
		{
			C2014_GC_QUART_START_UPGRADE self=(C2014_GC_QUART_START_UPGRADE)checkSelf(l);
			pushValue(l,self.startTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startTime(IntPtr l)
	{
		try
		{
			C2014_GC_QUART_START_UPGRADE self=(C2014_GC_QUART_START_UPGRADE)checkSelf(l);
			Int64 v;
			// startTime is an Int64, so the value is read at 64-bit width rather than as an int.
			checkType(l,2,out v);
			self.startTime=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l)
	{
		// This must precede the addMember calls so that they register on this type's table.
		getTypeTable(l,"C2014_GC_QUART_START_UPGRADE");
		// With no setter and false, CmdKey is a static member that Lua can only read.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"startTime",get_startTime,set_startTime,true);
		// This runs last to finish the table, attaching the constructor and ProtocolBase as the
		// base type.
		createTypeMetatable(l,constructor, typeof(C2014_GC_QUART_START_UPGRADE),typeof(ProtocolBase));
	}
}
