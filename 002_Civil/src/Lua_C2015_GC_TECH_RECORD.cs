/*
 * Exposes C2015_GC_TECH_RECORD to Lua through SLua. reg builds the Lua type table, the constructor
 * creates a fresh instance, and the accessors move values between the Lua stack and the object.
 * Every callback catches exceptions and turns them into Lua errors, and its return value is the
 * number of values it pushed.
 */
using System;
using Net.Package;
using System.Net.Sockets;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2015_GC_TECH_RECORD : LuaObject
{
	public Lua_C2015_GC_TECH_RECORD()
	{
		
	}
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try 
		{
			
			C2015_GC_TECH_RECORD obj = new C2015_GC_TECH_RECORD();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			// CmdKey is a constant of this binding and is not read from the instance, so it works
			// without a self argument and has no setter.
			pushValue(l, 20156704);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{ 
		try
		{
			C2015_GC_TECH_RECORD self = (C2015_GC_TECH_RECORD)checkSelf(l);
			short v = self.status;
			pushValue(l,v);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try 
		{	
			C2015_GC_TECH_RECORD self = (C2015_GC_TECH_RECORD)checkSelf(l);
			short v;
			// Argument 2 is the value being assigned, while argument 1 is the object that
			// checkSelf reads.
			checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l)
	{
		getTypeTable(l,"C2015_GC_TECH_RECORD");
		addMember(l,"CmdKey", get_CmdKey, null, false);
		addMember(l,"status",get_status, set_status,true);
		createTypeMetatable(l,constructor, typeof(C2015_GC_TECH_RECORD),typeof(ProtocolBase));
	}
}
