using System;
using LuaInterface;

public class Lua_C2020_CG_PUB_FREE_DRINK_1001 : SLua.LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			var obj = new C2020_CG_PUB_FREE_DRINK_1001();
			pushValue(l, obj);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2020_CG_PUB_FREE_DRINK_1001");
		createTypeMetatable(l,constructor, typeof(C2020_CG_PUB_FREE_DRINK_1001),typeof(Net.Package.ProtocolBase));
	}
}
