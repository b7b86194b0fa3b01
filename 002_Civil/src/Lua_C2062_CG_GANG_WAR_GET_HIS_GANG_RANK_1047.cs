/*
 * Registers C2062_CG_GANG_WAR_GET_HIS_GANG_RANK_1047 with SLua so Lua scripts can construct it; it
 * has no bound fields and its metatable derives from Net.Package.ProtocolBase.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2062_CG_GANG_WAR_GET_HIS_GANG_RANK_1047 : LuaObject
{
    public Lua_C2062_CG_GANG_WAR_GET_HIS_GANG_RANK_1047()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2062_CG_GANG_WAR_GET_HIS_GANG_RANK_1047 ret = new C2062_CG_GANG_WAR_GET_HIS_GANG_RANK_1047();
			pushValue(l, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The exception is passed to Lua as an error rather than escaping the callback.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(IntPtr l)
	{
		getTypeTable(l,"C2062_CG_GANG_WAR_GET_HIS_GANG_RANK_1047");
		createTypeMetatable(l,constructor, typeof(C2062_CG_GANG_WAR_GET_HIS_GANG_RANK_1047),typeof(Net.Package.ProtocolBase));
	}
}
