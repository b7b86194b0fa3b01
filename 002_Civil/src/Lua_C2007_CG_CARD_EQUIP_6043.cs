/*
 * Binds the C2007_CG_CARD_EQUIP_6043 message to Lua through SLua so scripts can create it and read
 * or write cardModelId, itemId and pos. Every accessor first resolves the instance from stack slot
 * 1 with checkSelf. Getters push one field, and setters convert stack slot 2 to that field's type
 * before assigning. There is no CmdKey member, and reg is the only place the callbacks are
 * attached to the Lua type table.
 */
using System;
using Net;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2007_CG_CARD_EQUIP_6043 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2007_CG_CARD_EQUIP_6043 o=new C2007_CG_CARD_EQUIP_6043();
            // The single pushed value is the new object, so 1 is returned.
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            // Construction errors become Lua errors containing the exception text.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_cardModelId(IntPtr l) {
        try {
            C2007_CG_CARD_EQUIP_6043 self=(C2007_CG_CARD_EQUIP_6043)checkSelf(l);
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
            C2007_CG_CARD_EQUIP_6043 self=(C2007_CG_CARD_EQUIP_6043)checkSelf(l);
            System.Int32 v;
            // cardModelId is read as Int32.
            checkType(l,2,out v);
            self.cardModelId=v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_itemId(IntPtr l) {
        try {
            C2007_CG_CARD_EQUIP_6043 self=(C2007_CG_CARD_EQUIP_6043)checkSelf(l);
            // Pushes itemId as the only result.
            pushValue(l, self.itemId);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_itemId(IntPtr l) {
        try {
            C2007_CG_CARD_EQUIP_6043 self=(C2007_CG_CARD_EQUIP_6043)checkSelf(l);
            System.Int32 v;
            // itemId is read as Int32, the same as cardModelId.
            checkType(l,2,out v);
            self.itemId=v;
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_pos(IntPtr l) {
        try {
            C2007_CG_CARD_EQUIP_6043 self=(C2007_CG_CARD_EQUIP_6043)checkSelf(l);
            pushValue(l, self.pos);
            return 1;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_pos(IntPtr l) {
        try {
            C2007_CG_CARD_EQUIP_6043 self=(C2007_CG_CARD_EQUIP_6043)checkSelf(l);
            System.Byte v;
            // pos is read as Byte, narrower than the other two fields.
            checkType(l,2,out v);
            self.pos=v;
            // Setters push nothing and so return zero results.
            return 0;
        }
        catch (Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

	static public void reg(IntPtr l) {
		getTypeTable(l,"C2007_CG_CARD_EQUIP_6043");
        // Each of the three fields is registered with both a getter and a setter and the true flag
        // for per-object members.
        addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
        addMember(l,"itemId",get_itemId,set_itemId,true);
        addMember(l,"pos",get_pos,set_pos,true);
        // Must follow the addMember calls: it finishes the type table, attaches the constructor
        // and sets ProtocolBase as the parent.
        createTypeMetatable(l,constructor, typeof(C2007_CG_CARD_EQUIP_6043),typeof(ProtocolBase));
	}
}
