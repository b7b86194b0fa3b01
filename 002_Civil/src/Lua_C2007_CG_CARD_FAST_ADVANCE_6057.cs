/*
 * Exposes the C2007_CG_CARD_FAST_ADVANCE_6057 message to Lua via SLua with a constructor and a
 * single read-write Int32 field, cardModelId. No CmdKey member is registered for it.
 */
using System;
using Net;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2007_CG_CARD_FAST_ADVANCE_6057 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2007_CG_CARD_FAST_ADVANCE_6057 o=new C2007_CG_CARD_FAST_ADVANCE_6057();
            // Leaves the new object on the Lua stack as the one result.
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cardModelId(IntPtr l) {
        try {
            C2007_CG_CARD_FAST_ADVANCE_6057 self=(C2007_CG_CARD_FAST_ADVANCE_6057)checkSelf(l);
            // The instance is taken from stack slot 1, and only its cardModelId is pushed.
            pushValue(l, self.cardModelId);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_cardModelId(IntPtr l) {
        try {
            C2007_CG_CARD_FAST_ADVANCE_6057 self=(C2007_CG_CARD_FAST_ADVANCE_6057)checkSelf(l);
            System.Int32 v;
            // The new value is read from stack slot 2 as Int32.
            checkType(l,2,out v);
            self.cardModelId=v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

	static public void reg(IntPtr l) {
		getTypeTable(l,"C2007_CG_CARD_FAST_ADVANCE_6057");
        addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
        // Completes the type table opened by getTypeTable, with the constructor and ProtocolBase
        // as the parent.
        createTypeMetatable(l,constructor, typeof(C2007_CG_CARD_FAST_ADVANCE_6057),typeof(ProtocolBase));
	}
}
