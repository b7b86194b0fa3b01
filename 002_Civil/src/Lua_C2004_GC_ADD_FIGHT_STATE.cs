/// <summary>
/// Lets Lua scripts create and edit C2004_GC_ADD_FIGHT_STATE objects through SLua. reg builds a
/// type table named after the class and adds a read-only CmdKey plus read-write status, target_id
/// and state properties. It then seals the table with a metatable whose parent is
/// Net.Package.ProtocolBase. Each accessor is a Lua C callback that takes the object from stack
/// slot 1 and, for setters, the new value from slot 2. It returns the number of values it pushed.
/// Any .NET exception becomes a Lua error carrying the exception text.
/// </summary>
public class Lua_C2004_GC_ADD_FIGHT_STATE : SLua.LuaObject {
    public Lua_C2004_GC_ADD_FIGHT_STATE() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            C2004_GC_ADD_FIGHT_STATE o;
            o=new C2004_GC_ADD_FIGHT_STATE();
            SLua.LuaObject.pushValue(l,o);
            return 1;
        }
        catch(System.Exception e) {
            // Turns the .NET failure into a Lua error, so the calling script gets the exception
            // text instead of an unhandled exception in native callback code. The 0 means no
            // values were pushed.
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(System.IntPtr l) {
        try {
            SLua.LuaObject.pushValue(l,20041033);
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
            // checkSelf expects the object in slot 1, which is what Lua's colon or property syntax
            // supplies. A wrong or missing self makes it throw into the catch below.
            C2004_GC_ADD_FIGHT_STATE self=(C2004_GC_ADD_FIGHT_STATE)SLua.LuaObject.checkSelf(l);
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
            C2004_GC_ADD_FIGHT_STATE self=(C2004_GC_ADD_FIGHT_STATE)SLua.LuaObject.checkSelf(l);
            System.Int16 v;
            // checkType converts argument 2 to Int16 before anything is assigned. If the argument
            // cannot be converted, it throws, and status keeps its old value.
            SLua.LuaObject.checkType(l,2,out v);
            self.status=v;
            // A setter leaves nothing on the Lua stack, so it reports zero results.
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_target_id(System.IntPtr l) {
        try {
            C2004_GC_ADD_FIGHT_STATE self=(C2004_GC_ADD_FIGHT_STATE)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.target_id);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_target_id(System.IntPtr l) {
        try {
            C2004_GC_ADD_FIGHT_STATE self=(C2004_GC_ADD_FIGHT_STATE)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l,2,out v);
            self.target_id=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_state(System.IntPtr l) {
        try {
            C2004_GC_ADD_FIGHT_STATE self=(C2004_GC_ADD_FIGHT_STATE)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.state);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_state(System.IntPtr l) {
        try {
            C2004_GC_ADD_FIGHT_STATE self=(C2004_GC_ADD_FIGHT_STATE)SLua.LuaObject.checkSelf(l);
            // state is a Byte, while status is Int16 and target_id is Int32. Each setter converts
            // argument 2 to its own field's type.
            System.Byte v;
            SLua.LuaObject.checkType(l,2,out v);
            self.state=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        // getTypeTable must come first, because every addMember call after it attaches to the
        // table it leaves on the stack. createTypeMetatable must come last, after all members
        // exist.
        SLua.LuaObject.getTypeTable(l,"C2004_GC_ADD_FIGHT_STATE");
        SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
        SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
        SLua.LuaObject.addMember(l,"target_id",get_target_id,set_target_id,true);
        SLua.LuaObject.addMember(l,"state",get_state,set_state,true);
        // Binds the constructor callback and links this type to the table registered for
        // Net.Package.ProtocolBase as its parent.
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_ADD_FIGHT_STATE),typeof(Net.Package.ProtocolBase));
    }
}
