/*
 * Exposes the C2014_GC_MAINMAP_QUARTS_UPGRADE protocol object to Lua scripts through SLua. reg
 * builds the Lua type table with a static, read-only CmdKey and six read-write instance fields,
 * each backed by a getter and setter pair below, then attaches the constructor and names
 * ProtocolBase as the parent type. Every callback follows the Lua C-function contract: it takes
 * its arguments from the Lua stack, pushes its results back, and returns how many values it
 * pushed. Exceptions become Lua errors carrying the exception text instead of escaping into native
 * code.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2014_GC_MAINMAP_QUARTS_UPGRADE : LuaObject
{
	/// <summary>
	/// The attribute lets the runtime hand this static method to native Lua as a function pointer,
	/// which AOT-compiled platforms need for callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			// The constructor reads no Lua arguments and pushes exactly one new instance, so it
			// returns 1.
			C2014_GC_MAINMAP_QUARTS_UPGRADE o = new C2014_GC_MAINMAP_QUARTS_UPGRADE();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			// Reports the full exception text, stack trace included, to the Lua caller as a script
			// error.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// CmdKey does not use an instance and pushes this fixed literal, so it works without a
			// self argument on the stack.
			var cmdkey = 20146616;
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
			// checkSelf takes the object at stack slot 1; if that object is another type, the cast
			// throws and the catch turns it into a Lua error.
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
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
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
			Int16 v;
			// Slot 2 holds the assigned value, because slot 1 is the instance; checkType converts
			// it to the field's Int16 type.
			checkType(l,2,out v);
			self.status=v;
			// A setter pushes nothing back to Lua, so it returns 0 results.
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
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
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
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
			int v;
			// quartsId is an int, so the Lua value is read as a 32-bit integer.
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
	static public int get_level(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_turnoutAddition(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
			pushValue(l,self.turnoutAddition);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_turnoutAddition(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
			int v;
			// turnoutAddition is read as an int, like level.
			checkType(l,2,out v);
			self.turnoutAddition=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lastModifyTime(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
			pushValue(l,self.lastModifyTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lastModifyTime(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
			Int64 v;
			// The two time fields are Int64, so they are read as 64-bit integers rather than int.
			checkType(l,2,out v);
			self.lastModifyTime=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lastUpgradeTime(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
			pushValue(l,self.lastUpgradeTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lastUpgradeTime(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_QUARTS_UPGRADE self=(C2014_GC_MAINMAP_QUARTS_UPGRADE)checkSelf(l);
			Int64 v;
			checkType(l,2,out v);
			self.lastUpgradeTime=v;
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
		// This runs first so that each following addMember call attaches to this type's table.
		getTypeTable(l,"C2014_GC_MAINMAP_QUARTS_UPGRADE");
		// No setter and false register CmdKey as a static member that Lua can only read.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// true marks status and the fields after it as instance members, each with its own getter
		// and setter.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"turnoutAddition",get_turnoutAddition,set_turnoutAddition,true);
		addMember(l,"lastModifyTime",get_lastModifyTime,set_lastModifyTime,true);
		addMember(l,"lastUpgradeTime",get_lastUpgradeTime,set_lastUpgradeTime,true);
		// This must come last because it finishes the table; ProtocolBase is passed as the base
		// type, which links this metatable to that type's registration.
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_QUARTS_UPGRADE),typeof(ProtocolBase));
	}
}
