/*
 * Makes C2076_CG_GET_CONTEST_IS_STARTING_1027 constructible from Lua and registers no fields. reg
 * creates its metatable with ProtocolBase as parent, so any usable members come from that base
 * binding.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2076_CG_GET_CONTEST_IS_STARTING_1027 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_CG_GET_CONTEST_IS_STARTING_1027 o;
			o=new C2076_CG_GET_CONTEST_IS_STARTING_1027();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2076_CG_GET_CONTEST_IS_STARTING_1027");
		createTypeMetatable(l,constructor, typeof(C2076_CG_GET_CONTEST_IS_STARTING_1027),typeof(Net.Package.ProtocolBase));
	}
}
