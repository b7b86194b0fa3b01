/*
 * Registers the C2007_CG_CARD_CONVERT_6049 message with Lua via SLua, providing a constructor and
 * get/set access to its Int32 cardModelId field. It has no CmdKey member.
 */
using System;
using Net;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2007_CG_CARD_CONVERT_6049 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2007_CG_CARD_CONVERT_6049 o=new C2007_CG_CARD_CONVERT_6049();
            // Pushes the newly created object; returning 1 reports that single result to Lua.
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            // A failure during construction is reported to the script as a Lua error carrying the
            // exception text.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cardModelId(IntPtr l) {
        try {
            C2007_CG_CARD_CONVERT_6049 self=(C2007_CG_CARD_CONVERT_6049)checkSelf(l);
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
            C2007_CG_CARD_CONVERT_6049 self=(C2007_CG_CARD_CONVERT_6049)checkSelf(l);
            System.Int32 v;
            // Slot 2 holds the assigned value, read as Int32 to match cardModelId.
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
		getTypeTable(l,"C2007_CG_CARD_CONVERT_6049");
        addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
        // Closes the type table begun by getTypeTable, attaching the constructor and naming
        // ProtocolBase as the parent.
        createTypeMetatable(l,constructor, typeof(C2007_CG_CARD_CONVERT_6049),typeof(ProtocolBase));
	}
}
