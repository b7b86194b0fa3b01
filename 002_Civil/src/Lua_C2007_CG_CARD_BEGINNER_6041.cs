/*
 * Exposes the C2007_CG_CARD_BEGINNER_6041 message to Lua through SLua with a constructor and one
 * read-write Int32 field, cardModelId. Unlike the C2006 bindings, it registers no CmdKey member.
 */
using System;
using Net;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2007_CG_CARD_BEGINNER_6041 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2007_CG_CARD_BEGINNER_6041 o=new C2007_CG_CARD_BEGINNER_6041();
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
            C2007_CG_CARD_BEGINNER_6041 self=(C2007_CG_CARD_BEGINNER_6041)checkSelf(l);
            // The instance comes from stack slot 1 via checkSelf, and its field is pushed as the
            // single result.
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
            C2007_CG_CARD_BEGINNER_6041 self=(C2007_CG_CARD_BEGINNER_6041)checkSelf(l);
            System.Int32 v;
            // The assigned value comes from stack slot 2 and is read as Int32.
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
		getTypeTable(l,"C2007_CG_CARD_BEGINNER_6041");
        // The getter and setter pair is registered with true, marking it as a per-object field.
        addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
        // Finishes the type table with the constructor and ProtocolBase as the parent type; it
        // must follow the addMember call.
        createTypeMetatable(l,constructor, typeof(C2007_CG_CARD_BEGINNER_6041),typeof(ProtocolBase));
	}
}
