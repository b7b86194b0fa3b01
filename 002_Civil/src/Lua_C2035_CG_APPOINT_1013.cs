/*
 * Exposes the C2035_CG_APPOINT_1013 message to Lua. reg builds its Lua type with playerId and job
 * as read-write members. Lua code then creates instances through constructor and reads or writes
 * those fields through the get_ and set_ callbacks. Each callback works on the Lua stack it is
 * given and reports any C# exception to Lua as an error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_APPOINT_1013 : LuaObject {
    static public void reg(IntPtr l) {
        // The addMember calls add to the table opened here, so they must come before
        // createTypeMetatable, which finishes the type and gives it ProtocolBase as its base type.
        getTypeTable(l,"C2035_CG_APPOINT_1013");
        addMember(l,"playerId",get_playerId,set_playerId,true);
        addMember(l,"job",get_job,set_job,true);
        createTypeMetatable(l,constructor, typeof(C2035_CG_APPOINT_1013),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_APPOINT_1013 o = new C2035_CG_APPOINT_1013();
            // Leaves the new object on the Lua stack; returning 1 tells Lua that one value was
            // produced.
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
            C2035_CG_APPOINT_1013 self=(C2035_CG_APPOINT_1013)checkSelf(l);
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
            C2035_CG_APPOINT_1013 self=(C2035_CG_APPOINT_1013)checkSelf(l);
            System.Int64 v;
            // Slot 1 of the stack holds the object and slot 2 the assigned value, so for
            // msg.playerId = 42 the 42 is read here as an Int64.
            checkType(l,2,out v);
            self.playerId=(System.Int64)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_job(IntPtr l) {
        try {
            C2035_CG_APPOINT_1013 self=(C2035_CG_APPOINT_1013)checkSelf(l);
            pushValue(l,self.job);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_job(IntPtr l) {
        try {
            C2035_CG_APPOINT_1013 self=(C2035_CG_APPOINT_1013)checkSelf(l);
            System.Byte v;
            // job is read from slot 2 as a Byte; the setter returns 0 because an assignment hands
            // nothing back to Lua.
            checkType(l,2,out v);
            self.job=(System.Byte)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
