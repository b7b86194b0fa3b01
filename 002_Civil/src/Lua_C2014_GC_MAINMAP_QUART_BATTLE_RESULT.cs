/*
 * Binds C2014_GC_MAINMAP_QUART_BATTLE_RESULT for Lua scripts through SLua. reg registers a static
 * read-only CmdKey plus three read-write instance fields: status, quartsId and battleResult. Each
 * getter takes the instance from stack slot 1 and pushes one value, and each setter takes the new
 * value from slot 2 and pushes nothing. Any exception in a callback is reported to Lua as a script
 * error instead of crossing into native code.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2014_GC_MAINMAP_QUART_BATTLE_RESULT : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			// Pushes one fresh instance made with the default constructor, hence the return of 1.
			C2014_GC_MAINMAP_QUART_BATTLE_RESULT o = new C2014_GC_MAINMAP_QUART_BATTLE_RESULT();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e)
		{
			// The exception text, stack trace included, becomes the Lua error message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// This literal is the only CmdKey value this binding pushes; it reads nothing from an
			// instance.
			var cmdkey = 20146647;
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
			// If the value in slot 1 is another type, the cast throws and the catch below reports
			// it.
			C2014_GC_MAINMAP_QUART_BATTLE_RESULT self=(C2014_GC_MAINMAP_QUART_BATTLE_RESULT)checkSelf(l);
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
			C2014_GC_MAINMAP_QUART_BATTLE_RESULT self=(C2014_GC_MAINMAP_QUART_BATTLE_RESULT)checkSelf(l);
			Int16 v;
			// status is read as an Int16 from slot 2, the slot after the instance.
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
			C2014_GC_MAINMAP_QUART_BATTLE_RESULT self=(C2014_GC_MAINMAP_QUART_BATTLE_RESULT)checkSelf(l);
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
			C2014_GC_MAINMAP_QUART_BATTLE_RESULT self=(C2014_GC_MAINMAP_QUART_BATTLE_RESULT)checkSelf(l);
			int v;
			// quartsId is read as a 32-bit int.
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
	static public int get_battleResult(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_QUART_BATTLE_RESULT self=(C2014_GC_MAINMAP_QUART_BATTLE_RESULT)checkSelf(l);
			pushValue(l,self.battleResult);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_battleResult(IntPtr l)
	{
		try
		{
			C2014_GC_MAINMAP_QUART_BATTLE_RESULT self=(C2014_GC_MAINMAP_QUART_BATTLE_RESULT)checkSelf(l);
			Byte v;
			// battleResult is a Byte, so the Lua value is read with checkType's Byte conversion.
			checkType(l,2,out v);
			self.battleResult=v;
			// Returns 0 because a setter leaves no results on the stack.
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
		// This must run before the addMember calls so that they register on this type's table.
		getTypeTable(l,"C2014_GC_MAINMAP_QUART_BATTLE_RESULT");
		// A null setter and false make CmdKey a static member that Lua can only read.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"battleResult",get_battleResult,set_battleResult,true);
		// This finishes registration last, attaching the constructor and ProtocolBase as the base
		// type.
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_QUART_BATTLE_RESULT),typeof(ProtocolBase));
	}
}
