/*
 * Registers C2062_CG_APPLY_GANG_WAR_1001 with SLua as a constructible type derived from
 * Net.Package.ProtocolBase; no fields or properties are bound, so Lua can only create it.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2062_CG_APPLY_GANG_WAR_1001 : LuaObject
{
    public Lua_C2062_CG_APPLY_GANG_WAR_1001()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2062_CG_APPLY_GANG_WAR_1001 ret = new C2062_CG_APPLY_GANG_WAR_1001();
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
		getTypeTable(l,"C2062_CG_APPLY_GANG_WAR_1001");
		createTypeMetatable(l,constructor, typeof(C2062_CG_APPLY_GANG_WAR_1001),typeof(Net.Package.ProtocolBase));
	}
}
