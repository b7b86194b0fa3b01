/*
 * Exposes listRanklist objects to Lua scripts through SLua, giving each of the eight fields a
 * static getter and setter that the Lua runtime calls as native callbacks. When Lua calls the
 * type, constructor runs and leaves a fresh listRanklist on the Lua stack. A getter reads the
 * object in stack slot 1 and pushes one field. A setter reads the object from slot 1 and the new
 * value from slot 2, then stores that value. reg must run on a Lua state before scripts use the
 * type, and every callback turns a C# exception into a Lua error instead of letting it escape.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listRanklist : LuaObject {
    public Lua_listRanklist() {}

    /// <summary>
    /// The attribute lets native Lua code call this static method through a LuaCSFunction pointer,
    /// which ahead-of-time compiled builds require; the same applies to every callback below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            listRanklist o;
            o=new listRanklist();
            // Hands the new object to Lua; returning 1 tells Lua that exactly one result was
            // pushed.
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            // Any failure, such as a wrong argument type, is reported to the Lua caller as an
            // error carrying the exception text, and the 0 means no results were pushed.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_ranking(IntPtr l) {
        try {
            // Lua places the object from obj.ranking in stack slot 1; the cast throws if that slot
            // holds something other than a listRanklist, and the catch then reports the failure to
            // Lua.
            listRanklist self=(listRanklist)checkSelf(l);
            pushValue(l,self.ranking);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_ranking(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            System.Int16 v;
            // The new value sits in slot 2, after self, and checkType converts it to the field's
            // 16-bit type before it is stored.
            checkType(l,2,out v);
            self.ranking=v;
            // Setters leave nothing on the stack, so they report 0 results.
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_icon(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            pushValue(l,self.icon);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_icon(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            System.Int32 v;
            // icon and score are both read as Int32 from slot 2.
            checkType(l,2,out v);
            self.icon=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_name(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            pushValue(l,self.name);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_name(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.name=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_score(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            pushValue(l,self.score);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_score(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.score=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            pushValue(l,self.id);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            System.Int64 v;
            // id is the only 64-bit field in this type, so the Lua value is read as Int64.
            checkType(l,2,out v);
            self.id=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_serverName(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            pushValue(l,self.serverName);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_serverName(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            System.String v;
            // serverName, like name, is read from slot 2 as a string.
            checkType(l,2,out v);
            self.serverName=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_isCanSee(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            pushValue(l,self.isCanSee);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_isCanSee(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            System.Int32 v;
            // isCanSee is stored as an Int32 rather than a bool, so Lua has to pass a number here.
            checkType(l,2,out v);
            self.isCanSee=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_beSeeCount(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            pushValue(l,self.beSeeCount);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_beSeeCount(IntPtr l) {
        try {
            listRanklist self=(listRanklist)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.beSeeCount=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Builds the Lua side of the type. getTypeTable must run first because each addMember writes
    /// into the table it leaves on the stack, and createTypeMetatable must run last to finish that
    /// table.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"listRanklist");
        // The true flag marks each member as per-instance, so Lua reaches it through an object and
        // not through the type table itself.
        addMember(l,"ranking",get_ranking,set_ranking,true);
        addMember(l,"icon",get_icon,set_icon,true);
        addMember(l,"name",get_name,set_name,true);
        addMember(l,"score",get_score,set_score,true);
        addMember(l,"id",get_id,set_id,true);
        addMember(l,"serverName",get_serverName,set_serverName,true);
        addMember(l,"isCanSee",get_isCanSee,set_isCanSee,true);
        addMember(l,"beSeeCount",get_beSeeCount,set_beSeeCount,true);
        // Makes constructor the function that runs when Lua calls the type, and names
        // Net.Package.ProtocolBase as the parent, so members not found here are looked up on that
        // base type.
        createTypeMetatable(l,constructor, typeof(listRanklist),typeof(Net.Package.ProtocolBase));
    }
}
