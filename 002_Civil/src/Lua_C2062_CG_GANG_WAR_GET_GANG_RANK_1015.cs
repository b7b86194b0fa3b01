/*
 * Makes C2062_CG_GANG_WAR_GET_GANG_RANK_1015 constructible from Lua with no bound members; reg
 * opens its type table and then builds the metatable with Net.Package.ProtocolBase as base.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2062_CG_GANG_WAR_GET_GANG_RANK_1015 : LuaObject
{
    public Lua_C2062_CG_GANG_WAR_GET_GANG_RANK_1015()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			// The new object is the single value returned to Lua.
			C2062_CG_GANG_WAR_GET_GANG_RANK_1015 ret = new C2062_CG_GANG_WAR_GET_GANG_RANK_1015();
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
		getTypeTable(l,"C2062_CG_GANG_WAR_GET_GANG_RANK_1015");
		createTypeMetatable(l,constructor, typeof(C2062_CG_GANG_WAR_GET_GANG_RANK_1015),typeof(Net.Package.ProtocolBase));
	}
}
