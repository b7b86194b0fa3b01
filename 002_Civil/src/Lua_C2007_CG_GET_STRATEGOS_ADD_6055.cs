/*
 * Registers C2007_CG_GET_STRATEGOS_ADD_6055 with Lua, with no fields of its own. Scripts can only
 * construct it, and any other members come through the ProtocolBase parent given to
 * createTypeMetatable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2007_CG_GET_STRATEGOS_ADD_6055 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2007_CG_GET_STRATEGOS_ADD_6055 o;
			o=new C2007_CG_GET_STRATEGOS_ADD_6055();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2007_CG_GET_STRATEGOS_ADD_6055");
		createTypeMetatable(l,constructor, typeof(C2007_CG_GET_STRATEGOS_ADD_6055),typeof(Net.Package.ProtocolBase));
	}
}
