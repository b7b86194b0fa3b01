/*
 * Lets Lua create a C2041_CG_BM_INIT_1001 packet, which has no fields, so reg registers only the
 * constructor and the ProtocolBase base type, with no members.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2041_CG_BM_INIT_1001 : LuaObject
{
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2041_CG_BM_INIT_1001 packet = new C2041_CG_BM_INIT_1001();
			pushValue(l, packet);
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
		getTypeTable(l, "C2041_CG_BM_INIT_1001");
		createTypeMetatable(l, constructor, typeof(C2041_CG_BM_INIT_1001), typeof(Net.Package.ProtocolBase));
	}
}
