/*
 * Exposes the C2066_GC_ADD_RECHARGE_GIFT packet to Lua with a constant CmdKey and read-write
 * status, giftId and endTime. The three fields use three integer widths, Int16, Int32 and Int64.
 * Each setter converts the incoming Lua value to the matching width before storing it. reg builds
 * the metatable that links the Lua name to these callbacks, so it has to run before scripts use
 * the type.
 */
using System;
using System.Net.Sockets;
using Net.Package;
using LuaInterface;
using SLua;

public class Lua_C2066_GC_ADD_RECHARGE_GIFT : LuaObject {
    public Lua_C2066_GC_ADD_RECHARGE_GIFT() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            // The packet is created in C# and stays a C# object, which Lua reaches through the
            // pushed value.
            C2066_GC_ADD_RECHARGE_GIFT o = new C2066_GC_ADD_RECHARGE_GIFT();
            pushValue(l, o);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l) {
        try {
            // This key follows the same literal-push pattern as the law packets but has its own
            // value, and it needs no packet instance to answer.
            pushValue(l, 20661006);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            C2066_GC_ADD_RECHARGE_GIFT self = (C2066_GC_ADD_RECHARGE_GIFT)checkSelf(l);
            pushValue(l, self.status);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l) {
        try {
            C2066_GC_ADD_RECHARGE_GIFT self = (C2066_GC_ADD_RECHARGE_GIFT)checkSelf(l);
            System.Int16 v;
            checkType(l, 2, out v);
            self.status = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_giftId(IntPtr l) {
        try {
            C2066_GC_ADD_RECHARGE_GIFT self = (C2066_GC_ADD_RECHARGE_GIFT)checkSelf(l);
            pushValue(l, self.giftId);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_giftId(IntPtr l) {
        try {
            C2066_GC_ADD_RECHARGE_GIFT self = (C2066_GC_ADD_RECHARGE_GIFT)checkSelf(l);
            System.Int32 v;
            checkType(l, 2, out v);
            self.giftId = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_endTime(IntPtr l) {
        try {
            C2066_GC_ADD_RECHARGE_GIFT self = (C2066_GC_ADD_RECHARGE_GIFT)checkSelf(l);
            // endTime is an Int64 field and is pushed without being narrowed to a smaller type.
            pushValue(l, self.endTime);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_endTime(IntPtr l) {
        try {
            C2066_GC_ADD_RECHARGE_GIFT self = (C2066_GC_ADD_RECHARGE_GIFT)checkSelf(l);
            System.Int64 v;
            // The Int64 out variable matches the field type, so the value from stack index 2 is
            // stored with no further conversion in this method.
            checkType(l, 2, out v);
            self.endTime = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2066_GC_ADD_RECHARGE_GIFT");
        addMember(l, "CmdKey", get_CmdKey, null, false);
        addMember(l, "status", get_status, set_status, true);
        addMember(l, "giftId", get_giftId, set_giftId, true);
        addMember(l, "endTime", get_endTime, set_endTime, true);
        // Passing typeof(ProtocolBase) as the parent lets a script also use members bound for
        // ProtocolBase on this packet.
        createTypeMetatable(l, constructor, typeof(C2066_GC_ADD_RECHARGE_GIFT), typeof(ProtocolBase));
    }
}
