/*
 * Binds C2015_GC_TECH_UPGRADE to Lua, exposing a constructor, a fixed CmdKey and read/write access
 * to status, techId, techList and resetGold. Each accessor is a static callback that takes the Lua
 * state. Getters fetch the C# object from the first Lua argument and push one field, and setters
 * read the new value from the second argument and store it. Any exception, such as a wrong self or
 * value type, is reported to Lua as an error built from the exception text.
 */
using System;
using Net.Package;
using System.Net.Sockets;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2015_GC_TECH_UPGRADE : LuaObject
{
	public Lua_C2015_GC_TECH_UPGRADE()
	{
		
	}
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try 
		{
			
			// The new object holds whatever the parameterless constructor sets, and Lua code fills
			// its fields through the setters below.
			C2015_GC_TECH_UPGRADE obj = new C2015_GC_TECH_UPGRADE();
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
			// Returning 1 tells Lua that one value, the constant pushed here, is the result.
			pushValue(l, 20156706);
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
			C2015_GC_TECH_UPGRADE self = (C2015_GC_TECH_UPGRADE)checkSelf(l);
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
			C2015_GC_TECH_UPGRADE self = (C2015_GC_TECH_UPGRADE)checkSelf(l);
			short v;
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
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_techId(IntPtr l)
	{ 
		try
		{
			C2015_GC_TECH_UPGRADE self = (C2015_GC_TECH_UPGRADE)checkSelf(l);
			// techId is a long, the widest numeric field in this message, and it is pushed to Lua
			// as that type.
			long v = self.techId;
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
	public static int set_techId(IntPtr l)
	{
		try 
		{	
			C2015_GC_TECH_UPGRADE self = (C2015_GC_TECH_UPGRADE)checkSelf(l);
			long v;
			checkType(l, 2, out v);
			self.techId = v;
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_techList(IntPtr l)
	{ 
		try
		{
			C2015_GC_TECH_UPGRADE self = (C2015_GC_TECH_UPGRADE)checkSelf(l);
			listTech[] v = self.techList;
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
	public static int set_techList(IntPtr l)
	{
		try 
		{	
			C2015_GC_TECH_UPGRADE self = (C2015_GC_TECH_UPGRADE)checkSelf(l);
			listTech[] v;
			// If argument 2 does not convert to a listTech array, checkType throws and the catch
			// raises a Lua error, so the assignment below is skipped and techList is left
			// unchanged.
			checkType<listTech[]>(l, 2, out v);
			self.techList = v;
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_resetGold(IntPtr l)
	{ 
		try
		{
			C2015_GC_TECH_UPGRADE self = (C2015_GC_TECH_UPGRADE)checkSelf(l);
			int v = self.resetGold;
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
	public static int set_resetGold(IntPtr l)
	{
		try 
		{	
			C2015_GC_TECH_UPGRADE self = (C2015_GC_TECH_UPGRADE)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.resetGold = v;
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
		getTypeTable(l,"C2015_GC_TECH_UPGRADE");
		addMember(l,"CmdKey", get_CmdKey, null, false);
		addMember(l,"status",get_status, set_status,true);
		addMember(l,"techId",get_techId, set_techId,true);
		addMember(l,"techList",get_techList, set_techList,true);
		addMember(l,"resetGold",get_resetGold, set_resetGold,true);
		// ProtocolBase is passed as the parent type, so the Lua type is set up as derived from the
		// ProtocolBase binding.
		createTypeMetatable(l,constructor, typeof(C2015_GC_TECH_UPGRADE),typeof(ProtocolBase));
	}
}
