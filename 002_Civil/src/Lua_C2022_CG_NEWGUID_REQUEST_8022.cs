/*
 * Registers C2022_CG_NEWGUID_REQUEST_8022 with SLua as a type that Lua can construct but that has
 * no fields of its own. Any members Lua sees come from its Net.Package.ProtocolBase parent.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2022_CG_NEWGUID_REQUEST_8022 : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            C2022_CG_NEWGUID_REQUEST_8022 o;
            o=new C2022_CG_NEWGUID_REQUEST_8022();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2022_CG_NEWGUID_REQUEST_8022");
		createTypeMetatable(l,constructor, typeof(C2022_CG_NEWGUID_REQUEST_8022),typeof(Net.Package.ProtocolBase));
	}
}
