/*
 * Registers C2073_CG_DAILY_ONLINE_TYPE_STATUS_1001 as a Lua type with ProtocolBase as its parent,
 * offering only a constructor and no members of its own beyond what the parent binding supplies.
 */
using System;
using SLua;
using LuaInterface;
using com.drateza.service.protocol.csproto;
public class Lua_C2073_CG_DAILY_ONLINE_TYPE_STATUS_1001 : LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2073_CG_DAILY_ONLINE_TYPE_STATUS_1001 o;
			o=new C2073_CG_DAILY_ONLINE_TYPE_STATUS_1001();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2073_CG_DAILY_ONLINE_TYPE_STATUS_1001");
		createTypeMetatable(l,constructor, typeof(C2073_CG_DAILY_ONLINE_TYPE_STATUS_1001),typeof(Net.Package.ProtocolBase));
	}
}
