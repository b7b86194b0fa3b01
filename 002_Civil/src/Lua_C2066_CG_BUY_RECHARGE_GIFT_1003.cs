/*
 * Binds the C2066_CG_BUY_RECHARGE_GIFT_1003 packet for Lua with a constructor and one Int32 giftId
 * field. Unlike the bindings here that include CmdKey, reg registers no CmdKey for this type.
 * Beyond what it inherits through its ProtocolBase parent, the type exposes only giftId.
 */
using System;
using System.Net.Sockets;
using Net.Package;
using LuaInterface;
using SLua;

public class Lua_C2066_CG_BUY_RECHARGE_GIFT_1003 : LuaObject {
    public Lua_C2066_CG_BUY_RECHARGE_GIFT_1003() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            C2066_CG_BUY_RECHARGE_GIFT_1003 o = new C2066_CG_BUY_RECHARGE_GIFT_1003();
            pushValue(l, o);
            return 1;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_giftId(IntPtr l) {
        try {
            C2066_CG_BUY_RECHARGE_GIFT_1003 self = (C2066_CG_BUY_RECHARGE_GIFT_1003)checkSelf(l);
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
            C2066_CG_BUY_RECHARGE_GIFT_1003 self = (C2066_CG_BUY_RECHARGE_GIFT_1003)checkSelf(l);
            System.Int32 v;
            // giftId is written only after checkType has produced the Int32 value from stack index
            // 2.
            checkType(l, 2, out v);
            self.giftId = v;
            return 0;
        } catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    static public void reg(IntPtr l) {
        getTypeTable(l, "C2066_CG_BUY_RECHARGE_GIFT_1003");
        // giftId is the only member, registered as a readable and writable instance field.
        addMember(l, "giftId", get_giftId, set_giftId, true);
        createTypeMetatable(l, constructor, typeof(C2066_CG_BUY_RECHARGE_GIFT_1003), typeof(ProtocolBase));
    }
}
