/// <summary>
/// Makes C2004_GC_BATTLE_WIN usable from Lua with a fixed CmdKey and a read-write Int16 status. reg
/// fills a type table with these members and then ties it to Net.Package.ProtocolBase. Every
/// callback re-raises exceptions as Lua errors.
/// </summary>
public class Lua_C2004_GC_BATTLE_WIN : SLua.LuaObject {
    public Lua_C2004_GC_BATTLE_WIN() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_WIN o;
            o=new C2004_GC_BATTLE_WIN();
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
            // Always pushes the same constant and needs no instance.
            SLua.LuaObject.pushValue(l,20041057);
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
            C2004_GC_BATTLE_WIN self=(C2004_GC_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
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
            C2004_GC_BATTLE_WIN self=(C2004_GC_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
            // Argument 2 must convert to Int16. Otherwise checkType throws, the catch raises a Lua
            // error, and status is left as it was.
            System.Int16 v;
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
        SLua.LuaObject.getTypeTable(l,"C2004_GC_BATTLE_WIN");
        // CmdKey has no setter and is not an instance member. status is an instance member with
        // both accessors.
        SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
        SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_BATTLE_WIN),typeof(Net.Package.ProtocolBase));
    }
}
