/*
 * Binds C2014_GC_QUART_CHECK_UPGRADE for Lua scripts through SLua. reg exposes a static read-only
 * CmdKey and three read-write instance fields: status (Int16), quartsId (int) and upgrade (Byte).
 * Getters push one value taken from the instance at stack slot 1, and setters assign the value at
 * slot 2. Exceptions are turned into Lua errors carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2014_GC_QUART_CHECK_UPGRADE : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			// Takes no Lua arguments; the single new instance pushed is the one result.
			C2014_GC_QUART_CHECK_UPGRADE o = new C2014_GC_QUART_CHECK_UPGRADE();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			// Raises a Lua error whose message is the exception's full text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// CmdKey pushes this class's fixed literal and does not touch an instance.
			var cmdkey = 20146643;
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
			// checkSelf supplies slot 1; if that object is another type, the cast throws and the
			// catch reports it.
			C2014_GC_QUART_CHECK_UPGRADE self=(C2014_GC_QUART_CHECK_UPGRADE)checkSelf(l);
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
			C2014_GC_QUART_CHECK_UPGRADE self=(C2014_GC_QUART_CHECK_UPGRADE)checkSelf(l);
			Int16 v;
			// The value to assign is in slot 2 and is read as an Int16 to match status.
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
			C2014_GC_QUART_CHECK_UPGRADE self=(C2014_GC_QUART_CHECK_UPGRADE)checkSelf(l);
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
			C2014_GC_QUART_CHECK_UPGRADE self=(C2014_GC_QUART_CHECK_UPGRADE)checkSelf(l);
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
	static public int get_upgrade(IntPtr l)
	{
		try
		{
			C2014_GC_QUART_CHECK_UPGRADE self=(C2014_GC_QUART_CHECK_UPGRADE)checkSelf(l);
			pushValue(l,self.upgrade);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_upgrade(IntPtr l)
	{
		try
		{
			C2014_GC_QUART_CHECK_UPGRADE self=(C2014_GC_QUART_CHECK_UPGRADE)checkSelf(l);
			Byte v;
			// upgrade is a Byte, so the Lua value is read with checkType's Byte overload.
			checkType(l,2,out v);
			self.upgrade=v;
			// Nothing is pushed after an assignment, so 0 results are returned.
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
		// This runs first so that the members below attach to this type's table.
		getTypeTable(l,"C2014_GC_QUART_CHECK_UPGRADE");
		// false and a null setter make CmdKey static and read-only from Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"upgrade",get_upgrade,set_upgrade,true);
		// Closes registration after the members, adding the constructor and ProtocolBase as the
		// base type.
		createTypeMetatable(l,constructor, typeof(C2014_GC_QUART_CHECK_UPGRADE),typeof(ProtocolBase));
	}
}
