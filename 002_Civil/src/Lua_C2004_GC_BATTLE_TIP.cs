/// <summary>
/// Gives Lua scripts access to C2004_GC_BATTLE_TIP objects. They can create one, read its fixed
/// CmdKey, and read or write status, type, cardId and tipId. Every callback takes its target object
/// from Lua stack slot 1 via checkSelf, and setters read the new value from slot 2. Getters return
/// 1 for the one pushed value and setters return 0. Every method catches all exceptions and reports
/// them as Lua errors with the exception text. reg wires these callbacks into a type table tied to
/// Net.Package.ProtocolBase.
/// </summary>
public class Lua_C2004_GC_BATTLE_TIP : SLua.LuaObject {
    public Lua_C2004_GC_BATTLE_TIP() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_TIP o;
            o=new C2004_GC_BATTLE_TIP();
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
            // No checkSelf here, so the value can be read from the type without an instance. It is
            // fixed and cannot be set.
            SLua.LuaObject.pushValue(l,20041061);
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
            C2004_GC_BATTLE_TIP self=(C2004_GC_BATTLE_TIP)SLua.LuaObject.checkSelf(l);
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
            C2004_GC_BATTLE_TIP self=(C2004_GC_BATTLE_TIP)SLua.LuaObject.checkSelf(l);
            System.Int16 v;
            // status alone is converted as Int16. type, cardId and tipId are converted as Int32.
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
    static public int get_type(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_TIP self=(C2004_GC_BATTLE_TIP)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.type);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_type(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_TIP self=(C2004_GC_BATTLE_TIP)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // The field called type is an ordinary Int32 property here and is handled like cardId
            // and tipId. A failed conversion throws and leaves it unchanged.
            SLua.LuaObject.checkType(l,2,out v);
            self.type=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_cardId(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_TIP self=(C2004_GC_BATTLE_TIP)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.cardId);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_cardId(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_TIP self=(C2004_GC_BATTLE_TIP)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // cardId and tipId are set on their own, so a script that sets one must set the other
            // itself if both are needed.
            SLua.LuaObject.checkType(l,2,out v);
            self.cardId=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_tipId(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_TIP self=(C2004_GC_BATTLE_TIP)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.tipId);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_tipId(System.IntPtr l) {
        try {
            C2004_GC_BATTLE_TIP self=(C2004_GC_BATTLE_TIP)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l,2,out v);
            self.tipId=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        // Order matters: the table from getTypeTable receives the five addMember entries, and
        // createTypeMetatable then finishes the type. CmdKey is the only member registered without
        // a setter and as non-instance.
        SLua.LuaObject.getTypeTable(l,"C2004_GC_BATTLE_TIP");
        SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
        SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
        SLua.LuaObject.addMember(l,"type",get_type,set_type,true);
        SLua.LuaObject.addMember(l,"cardId",get_cardId,set_cardId,true);
        SLua.LuaObject.addMember(l,"tipId",get_tipId,set_tipId,true);
        // Binds constructor as the Lua-side creator and names Net.Package.ProtocolBase as the
        // parent type.
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_BATTLE_TIP),typeof(Net.Package.ProtocolBase));
    }
}
