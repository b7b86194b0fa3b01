/*
 * Lets Lua scripts build and inspect C2062_GC_GANG_WAR_GET_POINT_INFO packets through SLua.
 * Besides the shared status field and the constant CmdKey, it exposes gangId as a 64-bit integer
 * and three arrays. memberList and enemyList share the ListGangWarMember element type, and
 * progressList holds listProgress entries. reg wires all five instance fields and the constant
 * into the type table before linking ProtocolBase as the parent type. Every callback catches
 * exceptions and re-raises them as Lua errors with the full exception text.
 */
using System;
using SLua;
using Net.Package;
public class Lua_C2062_GC_GANG_WAR_GET_POINT_INFO : LuaObject {
    public Lua_C2062_GC_GANG_WAR_GET_POINT_INFO() {
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int constructor(System.IntPtr l) {
        try {
            // Pushes a freshly constructed packet. All fields keep their defaults, such as gangId
            // 0, until a script sets them.
            var o = new C2062_GC_GANG_WAR_GET_POINT_INFO();
            LuaObject.pushValue(l, o);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_CmdKey(System.IntPtr l) {
        try {
            // The integer constant is pushed without touching any instance, which is why reg marks
            // CmdKey as a non-instance member.
            LuaObject.pushValue(l, 20621020);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_status(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_POINT_INFO self=(C2062_GC_GANG_WAR_GET_POINT_INFO)checkSelf(l);
            LuaObject.pushValue(l, self.status);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_status(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_POINT_INFO self=(C2062_GC_GANG_WAR_GET_POINT_INFO)checkSelf(l);
            short v;
            // checkType converts the Lua value in slot 2 to short. A failed conversion throws, so
            // status keeps its old value and the script sees the error.
            checkType(l, 2, out v);
            self.status=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_gangId(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_POINT_INFO self=(C2062_GC_GANG_WAR_GET_POINT_INFO)checkSelf(l);
            LuaObject.pushValue(l, self.gangId);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_gangId(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_POINT_INFO self=(C2062_GC_GANG_WAR_GET_POINT_INFO)checkSelf(l);
            long v;
            // gangId is read as long, not short like status, so the Lua number must fit a 64-bit
            // integer.
            checkType(l, 2, out v);
            self.gangId=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_memberList(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_POINT_INFO self=(C2062_GC_GANG_WAR_GET_POINT_INFO)checkSelf(l);
            LuaObject.pushValue(l, self.memberList);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_memberList(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_POINT_INFO self=(C2062_GC_GANG_WAR_GET_POINT_INFO)checkSelf(l);
            ListGangWarMember[] v;
            // The value must convert to a ListGangWarMember array, which replaces memberList as a
            // whole.
            checkType(l, 2, out v);
            self.memberList=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_enemyList(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_POINT_INFO self=(C2062_GC_GANG_WAR_GET_POINT_INFO)checkSelf(l);
            LuaObject.pushValue(l, self.enemyList);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_enemyList(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_POINT_INFO self=(C2062_GC_GANG_WAR_GET_POINT_INFO)checkSelf(l);
            ListGangWarMember[] v;
            // enemyList takes the same ListGangWarMember element type as memberList. An array
            // built for one field can therefore be assigned to the other without a conversion
            // error.
            checkType(l, 2, out v);
            self.enemyList=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int get_progressList(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_POINT_INFO self=(C2062_GC_GANG_WAR_GET_POINT_INFO)checkSelf(l);
            LuaObject.pushValue(l, self.progressList);
            return 1;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static public int set_progressList(System.IntPtr l) {
        try {
            C2062_GC_GANG_WAR_GET_POINT_INFO self=(C2062_GC_GANG_WAR_GET_POINT_INFO)checkSelf(l);
            listProgress[] v;
            // progressList uses the listProgress element type, so passing a member array here
            // fails in checkType and raises a Lua error.
            checkType(l, 2, out v);
            self.progressList=v;
            return 0;
        } catch (System.Exception e) {
            LuaInterface.LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Must run before any script refers to C2062_GC_GANG_WAR_GET_POINT_INFO. Each addMember call
    /// needs the table opened by getTypeTable, and createTypeMetatable finishes the registration.
    /// </summary>
    static public void reg(System.IntPtr l) {
        getTypeTable(l, "C2062_GC_GANG_WAR_GET_POINT_INFO");
        // The null setter and false flag put CmdKey on the type with no setter, while the fields
        // below pass true and both callbacks, so they are read-write per instance.
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "gangId", get_gangId, set_gangId, true);
        addMember(l, "memberList", get_memberList, set_memberList, true);
        addMember(l, "enemyList", get_enemyList, set_enemyList, true);
        addMember(l, "progressList", get_progressList, set_progressList, true);
        // Declaring ProtocolBase as the parent lets members inherited from it resolve through the
        // parent's registered table.
        createTypeMetatable(l, constructor, typeof(C2062_GC_GANG_WAR_GET_POINT_INFO), typeof(Net.Package.ProtocolBase));
    }
}
