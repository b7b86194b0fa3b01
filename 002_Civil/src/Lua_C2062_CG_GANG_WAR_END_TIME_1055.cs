/*
 * Registers C2062_CG_GANG_WAR_END_TIME_1055 for Lua with only a constructor and a metatable based
 * on Net.Package.ProtocolBase, and exposes no fields.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2062_CG_GANG_WAR_END_TIME_1055 : LuaObject
{
    public Lua_C2062_CG_GANG_WAR_END_TIME_1055()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2062_CG_GANG_WAR_END_TIME_1055 ret = new C2062_CG_GANG_WAR_END_TIME_1055();
			pushValue(l, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Construction errors reach Lua as an error carrying the exception's text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	public static void reg(IntPtr l)
	{
		getTypeTable(l,"C2062_CG_GANG_WAR_END_TIME_1055");
		createTypeMetatable(l,constructor, typeof(C2062_CG_GANG_WAR_END_TIME_1055),typeof(Net.Package.ProtocolBase));
	}
}
