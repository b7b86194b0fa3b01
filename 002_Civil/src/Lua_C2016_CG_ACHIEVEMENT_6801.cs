/*
 * Binds C2016_CG_ACHIEVEMENT_6801 to Lua with only a constructor. reg adds no members of its own,
 * so Lua gets new instances plus whatever the ProtocolBase parent type exposes.
 */
using System;
using Net.Package;
using System.Net.Sockets;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2016_CG_ACHIEVEMENT_6801 : LuaObject
{
	public Lua_C2016_CG_ACHIEVEMENT_6801()
	{
		
	}
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try 
		{
			
			C2016_CG_ACHIEVEMENT_6801 obj = new C2016_CG_ACHIEVEMENT_6801();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l)
	{
		getTypeTable(l,"C2016_CG_ACHIEVEMENT_6801");
		createTypeMetatable(l,constructor, typeof(C2016_CG_ACHIEVEMENT_6801),typeof(ProtocolBase));
	}
}
