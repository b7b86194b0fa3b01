/*
 * Binds C2016_CG_ACHIEVEMENT_NEW_6806 to Lua with a constructor and read/write access to its int
 * achieveModelId, registered under ProtocolBase. Unlike the GC bindings, it has no CmdKey or
 * status member.
 */
using System;
using Net.Package;
using System.Net.Sockets;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2016_CG_ACHIEVEMENT_NEW_6806 : LuaObject
{
	public Lua_C2016_CG_ACHIEVEMENT_NEW_6806()
	{
		
	}
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try 
		{
			
			C2016_CG_ACHIEVEMENT_NEW_6806 obj = new C2016_CG_ACHIEVEMENT_NEW_6806();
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
	public static int get_achieveModelId(IntPtr l)
	{ 
		try
		{
			C2016_CG_ACHIEVEMENT_NEW_6806 self = (C2016_CG_ACHIEVEMENT_NEW_6806)checkSelf(l);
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
			// checkSelf takes the object from Lua argument 1. A value of another type makes the
			// cast throw, and the catch turns that into a Lua error.
			C2016_CG_ACHIEVEMENT_NEW_6806 self = (C2016_CG_ACHIEVEMENT_NEW_6806)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			self.achieveModelId = v;
			// A setter pushes nothing, so it reports 0 results.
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
		getTypeTable(l,"C2016_CG_ACHIEVEMENT_NEW_6806");
		addMember(l,"achieveModelId",get_achieveModelId, set_achieveModelId,true);
		createTypeMetatable(l,constructor, typeof(C2016_CG_ACHIEVEMENT_NEW_6806),typeof(ProtocolBase));
	}
}
