/*
 * Makes C2062_CG_EXIT_GANG_WAR_SECEN_1017 constructible from Lua with no bound members, and reg
 * names Net.Package.ProtocolBase as its base in the metatable.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2062_CG_EXIT_GANG_WAR_SECEN_1017 : LuaObject
{
    public Lua_C2062_CG_EXIT_GANG_WAR_SECEN_1017()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			// Returns 1 because exactly one value, the new object, is pushed.
			C2062_CG_EXIT_GANG_WAR_SECEN_1017 ret = new C2062_CG_EXIT_GANG_WAR_SECEN_1017();
			pushValue(l, ret);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(IntPtr l)
	{
		getTypeTable(l,"C2062_CG_EXIT_GANG_WAR_SECEN_1017");
		createTypeMetatable(l,constructor, typeof(C2062_CG_EXIT_GANG_WAR_SECEN_1017),typeof(Net.Package.ProtocolBase));
	}
}
