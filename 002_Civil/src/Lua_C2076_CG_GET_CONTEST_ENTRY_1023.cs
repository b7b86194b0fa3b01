/*
 * Makes C2076_CG_GET_CONTEST_ENTRY_1023 constructible from Lua with no fields of its own. reg
 * opens the type table and builds the metatable with ProtocolBase as parent, so inherited members
 * resolve through the base binding.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2076_CG_GET_CONTEST_ENTRY_1023 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_CG_GET_CONTEST_ENTRY_1023 o;
			o=new C2076_CG_GET_CONTEST_ENTRY_1023();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2076_CG_GET_CONTEST_ENTRY_1023");
		createTypeMetatable(l,constructor, typeof(C2076_CG_GET_CONTEST_ENTRY_1023),typeof(Net.Package.ProtocolBase));
	}
}
