/*
 * Binds C2014_GC_MAINMAP_QUART_BATTLE for Lua scripts through SLua, exposing a static read-only
 * CmdKey and two read-write instance fields, status and quartsId. Each getter pushes one value and
 * returns 1, and each setter reads the value at stack slot 2 and returns 0. reg builds the type
 * table and ends by naming ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2014_GC_MAINMAP_QUART_BATTLE : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			// Pushes a fresh instance created with the default constructor; Lua arguments are
			// ignored.
			C2014_GC_MAINMAP_QUART_BATTLE o = new C2014_GC_MAINMAP_QUART_BATTLE();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			// Any failure goes back to Lua as a script error with the exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// A fixed literal specific to this message class; no instance is read.
			var cmdkey = 20146646;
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
			// The instance comes from slot 1; a wrong object type makes the cast throw, and the
			// catch reports it.
			C2014_GC_MAINMAP_QUART_BATTLE self=(C2014_GC_MAINMAP_QUART_BATTLE)checkSelf(l);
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
			C2014_GC_MAINMAP_QUART_BATTLE self=(C2014_GC_MAINMAP_QUART_BATTLE)checkSelf(l);
			Int16 v;
			// status is an Int16, so the incoming Lua value is read at that width.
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
			C2014_GC_MAINMAP_QUART_BATTLE self=(C2014_GC_MAINMAP_QUART_BATTLE)checkSelf(l);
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
			C2014_GC_MAINMAP_QUART_BATTLE self=(C2014_GC_MAINMAP_QUART_BATTLE)checkSelf(l);
			int v;
			// quartsId is an int on this class.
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
	static public void reg(IntPtr l)
	{
		// Opens this type's table so that the following members attach to it.
		getTypeTable(l,"C2014_GC_MAINMAP_QUART_BATTLE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		// Called after every addMember, because it finishes the table and links it to ProtocolBase
		// as the base type.
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_QUART_BATTLE),typeof(ProtocolBase));
	}
}
