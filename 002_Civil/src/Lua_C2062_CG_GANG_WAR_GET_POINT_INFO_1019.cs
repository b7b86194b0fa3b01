/*
 * Lets Lua construct C2062_CG_GANG_WAR_GET_POINT_INFO_1019; reg binds no members and creates a
 * metatable that treats Net.Package.ProtocolBase as the base type.
 */
using System;
using Net;
using SLua;
using LuaInterface;
//自动生成，勿修改
public class Lua_C2062_CG_GANG_WAR_GET_POINT_INFO_1019 : LuaObject
{
    public Lua_C2062_CG_GANG_WAR_GET_POINT_INFO_1019()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2062_CG_GANG_WAR_GET_POINT_INFO_1019 ret = new C2062_CG_GANG_WAR_GET_POINT_INFO_1019();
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
		getTypeTable(l,"C2062_CG_GANG_WAR_GET_POINT_INFO_1019");
		// createTypeMetatable runs last, after the type table is open, and wires in the
		// constructor above.
		createTypeMetatable(l,constructor, typeof(C2062_CG_GANG_WAR_GET_POINT_INFO_1019),typeof(Net.Package.ProtocolBase));
	}
}
