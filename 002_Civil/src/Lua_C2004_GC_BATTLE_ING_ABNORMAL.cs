/// <summary>
/// Binds C2004_GC_BATTLE_ING_ABNORMAL for Lua with only a constant CmdKey and a read-write Int16
/// status. reg creates the type table, adds the two members and then creates the metatable, with
/// Net.Package.ProtocolBase as parent. Callbacks report their pushed-value count, and any exception
/// is turned into a Lua error.
/// </summary>
public class Lua_C2004_GC_BATTLE_ING_ABNORMAL : SLua.LuaObject {
    public Lua_C2004_GC_BATTLE_ING_ABNORMAL() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_ING_ABNORMAL o;
            o=new C2004_GC_BATTLE_ING_ABNORMAL();
            SLua.LuaObject.pushValue(l,o);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(System.IntPtr l) {
        try {
            // Pushes a constant and reads no instance, so CmdKey is available on the type itself.
            SLua.LuaObject.pushValue(l,20041058);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_ING_ABNORMAL self=(C2004_GC_BATTLE_ING_ABNORMAL)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.status);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_ING_ABNORMAL self=(C2004_GC_BATTLE_ING_ABNORMAL)SLua.LuaObject.checkSelf(l);
            System.Int16 v;
            // status is read from slot 2 as Int16. If conversion throws, the error is raised in
            // Lua and status is not assigned.
            SLua.LuaObject.checkType(l,2,out v);
            self.status=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        SLua.LuaObject.getTypeTable(l,"C2004_GC_BATTLE_ING_ABNORMAL");
        // CmdKey gets a null setter and the false instance flag, so it stays read-only and static.
        // status is added as an instance member with both accessors.
        SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
        SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_BATTLE_ING_ABNORMAL),typeof(Net.Package.ProtocolBase));
    }
}
