/*
 * Registers C2062_CG_GANG_WAR_GET_PLAYER_RANK_1013 for Lua with only a constructor; no fields are
 * bound and the metatable names Net.Package.ProtocolBase as its base.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2062_CG_GANG_WAR_GET_PLAYER_RANK_1013 : LuaObject
{
    public Lua_C2062_CG_GANG_WAR_GET_PLAYER_RANK_1013()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			// Pushes the new object and returns 1, the count of values handed back to Lua.
			C2062_CG_GANG_WAR_GET_PLAYER_RANK_1013 ret = new C2062_CG_GANG_WAR_GET_PLAYER_RANK_1013();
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
		getTypeTable(l,"C2062_CG_GANG_WAR_GET_PLAYER_RANK_1013");
		createTypeMetatable(l,constructor, typeof(C2062_CG_GANG_WAR_GET_PLAYER_RANK_1013),typeof(Net.Package.ProtocolBase));
	}
}
