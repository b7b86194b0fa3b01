/*
 * Exposes the C2004_GC_ENEMY_CARD packet to Lua through SLua in the same pattern. reg publishes a
 * read-only static CmdKey and read/write status, cardId, level, hp, att and cardQuality, each
 * backed by a static callback below. Getters take the packet from stack slot 1 and push one field;
 * setters read slot 2, convert it to the field's type and assign it. Any exception becomes a Lua
 * error.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_C2004_GC_ENEMY_CARD : LuaObject {
    public Lua_C2004_GC_ENEMY_CARD() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD o;
            o=new C2004_GC_ENEMY_CARD();
                pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l) {
        try {
            // Needs no instance, so a script can read the key from the type itself; the int cast
            // gives Lua a plain number.
            pushValue(l,(int)C2004_GC_ENEMY_CARD.CmdKey);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            // A value at index 1 of the wrong type fails the cast, and the catch reports it to Lua
            // as an error.
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            pushValue(l,self.status);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            System.Int16 v;
            // status is an Int16, so the Lua number in slot 2 is converted to a 16-bit integer by
            // checkType before it is stored.
            checkType(l,2,out v);
            self.status=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_cardId(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            pushValue(l,self.cardId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_cardId(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // cardId, level, hp and att are independent Int32 fields; each setter stores only its
            // own value, with no range or consistency check between them.
            self.cardId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_level(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            pushValue(l,self.level);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_level(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.level=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_hp(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            pushValue(l,self.hp);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_hp(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // hp is stored as given, so zero or negative values pass through unchanged to anything
            // that reads the packet.
            self.hp=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_att(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            pushValue(l,self.att);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_att(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.att=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_cardQuality(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            pushValue(l,self.cardQuality);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_cardQuality(IntPtr l) {
        try {
            C2004_GC_ENEMY_CARD self=(C2004_GC_ENEMY_CARD)checkSelf(l);
            // cardQuality is a Byte, the narrowest field here, so it can hold only values from 0
            // to 255 once checkType has converted the Lua number.
            System.Byte v;
            checkType(l,2,out v);
            self.cardQuality=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	/// <summary>
	/// Registers the table named C2004_GC_ENEMY_CARD. The string names are what scripts see, so
	/// they must match the fields that the callbacks read and write.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_ENEMY_CARD");
		addMember(l,"CmdKey",get_CmdKey, null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"cardId",get_cardId,set_cardId,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"hp",get_hp,set_hp,true);
		addMember(l,"att",get_att,set_att,true);
		addMember(l,"cardQuality",get_cardQuality,set_cardQuality,true);
		// Finishes the type after all members are added, with constructor as the handler for Lua
		// calls and ProtocolBase given as the base type.
		createTypeMetatable(l,constructor, typeof(C2004_GC_ENEMY_CARD),typeof(Net.Package.ProtocolBase));
	}
}
