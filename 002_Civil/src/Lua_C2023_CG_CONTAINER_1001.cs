/*
 * Registers C2023_CG_CONTAINER_1001 with SLua as a type Lua can construct that has no fields of
 * its own. Its members come only from the Net.Package.ProtocolBase parent.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2023_CG_CONTAINER_1001 : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l)
    {
        try {
            C2023_CG_CONTAINER_1001 o;
            o=new C2023_CG_CONTAINER_1001();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2023_CG_CONTAINER_1001");
		createTypeMetatable(l,constructor, typeof(C2023_CG_CONTAINER_1001),typeof(Net.Package.ProtocolBase));
	}
}
