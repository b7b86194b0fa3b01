/// <summary>
/// Exposes C2004_GC_ADD_SCENE_SPECIAL to Lua through SLua with a constant CmdKey and four writable
/// fields: status, specialId, targetX and targetY. Scripts build an instance with constructor, fill
/// it through the setters and read it through the getters. Each callback finds the object in stack
/// slot 1 and any new value in slot 2. Each catches every exception and re-raises it as a Lua
/// error. reg has to run once per Lua state before scripts can name the type.
/// </summary>
public class Lua_C2004_GC_ADD_SCENE_SPECIAL : SLua.LuaObject {
    public Lua_C2004_GC_ADD_SCENE_SPECIAL() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            C2004_GC_ADD_SCENE_SPECIAL o;
            o=new C2004_GC_ADD_SCENE_SPECIAL();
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
            // Returns the same fixed number for any call, and no object is read. The number
            // differs from the one in the other bindings, so it can tell these types apart.
            SLua.LuaObject.pushValue(l,20041065);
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
            // The cast after checkSelf throws if slot 1 holds some other bound type. That
            // exception is then reported to Lua like any other.
            C2004_GC_ADD_SCENE_SPECIAL self=(C2004_GC_ADD_SCENE_SPECIAL)SLua.LuaObject.checkSelf(l);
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
            C2004_GC_ADD_SCENE_SPECIAL self=(C2004_GC_ADD_SCENE_SPECIAL)SLua.LuaObject.checkSelf(l);
            System.Int16 v;
            // Argument 2 is read as Int16, which is narrower than the Int32 used by the other
            // three fields. A value that fails conversion throws before the field is touched.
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
    static public int get_specialId(System.IntPtr l) {
        try {
            C2004_GC_ADD_SCENE_SPECIAL self=(C2004_GC_ADD_SCENE_SPECIAL)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.specialId);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_specialId(System.IntPtr l) {
        try {
            C2004_GC_ADD_SCENE_SPECIAL self=(C2004_GC_ADD_SCENE_SPECIAL)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // specialId, targetX and targetY all use this same Int32 read-then-assign pattern. For
            // example, obj.targetX = 12 on the Lua side reaches slot 2 as 12 and is stored as the
            // Int32 12.
            SLua.LuaObject.checkType(l,2,out v);
            self.specialId=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_targetX(System.IntPtr l) {
        try {
            C2004_GC_ADD_SCENE_SPECIAL self=(C2004_GC_ADD_SCENE_SPECIAL)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.targetX);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_targetX(System.IntPtr l) {
        try {
            C2004_GC_ADD_SCENE_SPECIAL self=(C2004_GC_ADD_SCENE_SPECIAL)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            // Setting targetX does not change targetY. Each coordinate is stored on its own, so
            // scripts must set both.
            SLua.LuaObject.checkType(l,2,out v);
            self.targetX=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_targetY(System.IntPtr l) {
        try {
            C2004_GC_ADD_SCENE_SPECIAL self=(C2004_GC_ADD_SCENE_SPECIAL)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l,self.targetY);
            return 1;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_targetY(System.IntPtr l) {
        try {
            C2004_GC_ADD_SCENE_SPECIAL self=(C2004_GC_ADD_SCENE_SPECIAL)SLua.LuaObject.checkSelf(l);
            System.Int32 v;
            SLua.LuaObject.checkType(l,2,out v);
            self.targetY=v;
            return 0;
        }
        catch(System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(System.IntPtr l) {
        // Opens the type table that the following addMember calls fill. CmdKey is added as
        // non-instance with no setter, and the four fields are added as instance members with both
        // accessors.
        SLua.LuaObject.getTypeTable(l,"C2004_GC_ADD_SCENE_SPECIAL");
        SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
        SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
        SLua.LuaObject.addMember(l,"specialId",get_specialId,set_specialId,true);
        SLua.LuaObject.addMember(l,"targetX",get_targetX,set_targetX,true);
        SLua.LuaObject.addMember(l,"targetY",get_targetY,set_targetY,true);
        // Runs only after every member is added. It attaches the constructor and makes
        // Net.Package.ProtocolBase's registered table the parent.
        SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_ADD_SCENE_SPECIAL),typeof(Net.Package.ProtocolBase));
    }
}
