/*
 * Registers C2035_CG_GANG_KICK_1015 as a Lua type derived from ProtocolBase, with one read-write
 * Int64 member, playerId. Lua creates instances through constructor, and get_playerId and
 * set_playerId move the value between the object and the Lua stack. Any exception is raised as a
 * Lua error.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_GANG_KICK_1015 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_GANG_KICK_1015");
        addMember(l,"playerId",get_playerId,set_playerId,true);
        createTypeMetatable(l,constructor, typeof(C2035_CG_GANG_KICK_1015),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_GANG_KICK_1015 o = new C2035_CG_GANG_KICK_1015();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_playerId(IntPtr l) {
        try {
            C2035_CG_GANG_KICK_1015 self=(C2035_CG_GANG_KICK_1015)checkSelf(l);
            // Pushes playerId and returns 1, so that one value is returned to Lua.
            pushValue(l,self.playerId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_playerId(IntPtr l) {
        try {
            C2035_CG_GANG_KICK_1015 self=(C2035_CG_GANG_KICK_1015)checkSelf(l);
            System.Int64 v;
            // Slot 1 holds the object and slot 2 the new value, so msg.playerId = 42 stores 42 as
            // an Int64.
            checkType(l,2,out v);
            self.playerId=(System.Int64)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
