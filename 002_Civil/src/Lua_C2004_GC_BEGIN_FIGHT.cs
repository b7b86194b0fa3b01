/// <summary>
/// Exposes C2004_GC_BEGIN_FIGHT to Lua scripts with a fixed CmdKey, an Int16 status and an Int64
/// time. Getters push one value taken from the object in slot 1. Setters convert slot 2 to the
/// field's type and push nothing. reg builds the type table, adds the members, and only then
/// creates the metatable, with Net.Package.ProtocolBase as parent. Every exception turns into a Lua
/// error.
/// </summary>
public class Lua_C2004_GC_BEGIN_FIGHT : SLua.LuaObject {
    public Lua_C2004_GC_BEGIN_FIGHT() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            C2004_GC_BEGIN_FIGHT o;
            o=new C2004_GC_BEGIN_FIGHT();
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
            // A constant that needs no instance and has no setter.
            SLua.LuaObject.pushValue(l,20041029);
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
            C2004_GC_BEGIN_FIGHT self=(C2004_GC_BEGIN_FIGHT)SLua.LuaObject.checkSelf(l);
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
            C2004_GC_BEGIN_FIGHT self=(C2004_GC_BEGIN_FIGHT)SLua.LuaObject.checkSelf(l);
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
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_time(System.IntPtr l) {
        try {
            C2004_GC_BEGIN_FIGHT self=(C2004_GC_BEGIN_FIGHT)SLua.LuaObject.checkSelf(l);
            // time is pushed as the Int64 it is stored as.
            SLua.LuaObject.pushValue(l,self.time);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_time(System.IntPtr l) {
        try {
            C2004_GC_BEGIN_FIGHT self=(C2004_GC_BEGIN_FIGHT)SLua.LuaObject.checkSelf(l);
            System.Int64 v;
            // time is the only 64-bit field in this binding, so argument 2 is converted to Int64.
            // A conversion failure throws and time stays unchanged.
            SLua.LuaObject.checkType(l,2,out v);
            self.time=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        // getTypeTable opens the table that the three addMember calls fill. createTypeMetatable
        // comes last and attaches the constructor and the parent type.
        SLua.LuaObject.getTypeTable(l,"C2004_GC_BEGIN_FIGHT");
        SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
        SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
        SLua.LuaObject.addMember(l,"time",get_time,set_time,true);
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_BEGIN_FIGHT),typeof(Net.Package.ProtocolBase));
    }
}
