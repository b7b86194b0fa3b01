/*
 * Binds C2016_GC_ACHIEVEMENT_NEW to Lua with a constructor, a read-only constant CmdKey, and
 * read/write members status (short) and achieveModelId (int). Accessors work on the object given
 * as the first Lua argument, and setters take the new value from the second. reg builds the Lua
 * type table and links it to ProtocolBase.
 */
using System;
using Net.Package;
using System.Net.Sockets;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2016_GC_ACHIEVEMENT_NEW : LuaObject
{
	public Lua_C2016_GC_ACHIEVEMENT_NEW()
	{
		
	}
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try 
		{
			
			C2016_GC_ACHIEVEMENT_NEW obj = new C2016_GC_ACHIEVEMENT_NEW();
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
			// No self is checked, so CmdKey can be read without a valid instance.
			pushValue(l, 20166807);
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
			C2016_GC_ACHIEVEMENT_NEW self = (C2016_GC_ACHIEVEMENT_NEW)checkSelf(l);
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
			C2016_GC_ACHIEVEMENT_NEW self = (C2016_GC_ACHIEVEMENT_NEW)checkSelf(l);
			short v;
			checkType(l, 2, out v);
			// checkType with a short target reads argument 2, and a failed conversion throws
			// before the store, leaving status as it was.
			self.status = v;
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_achieveModelId(IntPtr l)
	{ 
		try
		{
			C2016_GC_ACHIEVEMENT_NEW self = (C2016_GC_ACHIEVEMENT_NEW)checkSelf(l);
			// The int field is pushed directly, and returning 1 marks it as the single result.
			int v = self.achieveModelId;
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
	public static int set_achieveModelId(IntPtr l)
	{
		try 
		{	
			C2016_GC_ACHIEVEMENT_NEW self = (C2016_GC_ACHIEVEMENT_NEW)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.achieveModelId = v;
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
		getTypeTable(l,"C2016_GC_ACHIEVEMENT_NEW");
		// Passing null as the setter makes CmdKey read-only from Lua.
		addMember(l,"CmdKey", get_CmdKey, null, false);
		addMember(l,"status",get_status, set_status,true);
		addMember(l,"achieveModelId",get_achieveModelId, set_achieveModelId,true);
		createTypeMetatable(l,constructor, typeof(C2016_GC_ACHIEVEMENT_NEW),typeof(ProtocolBase));
	}
}
