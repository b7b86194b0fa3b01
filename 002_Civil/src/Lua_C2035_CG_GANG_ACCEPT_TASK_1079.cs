/*
 * Registers C2035_CG_GANG_ACCEPT_TASK_1079 as a Lua type derived from ProtocolBase, with one
 * read-write Int32 member, taskId. constructor creates instances for Lua, and get_taskId and
 * set_taskId move the field between the object and the Lua stack. Any exception is reported to Lua
 * as an error.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;

public class Lua_C2035_CG_GANG_ACCEPT_TASK_1079 : LuaObject {
    static public void reg(IntPtr l) {
        getTypeTable(l,"C2035_CG_GANG_ACCEPT_TASK_1079");
        addMember(l,"taskId",get_taskId,set_taskId,true);
        createTypeMetatable(l,constructor, typeof(C2035_CG_GANG_ACCEPT_TASK_1079),typeof(ProtocolBase));
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2035_CG_GANG_ACCEPT_TASK_1079 o = new C2035_CG_GANG_ACCEPT_TASK_1079();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_taskId(IntPtr l) {
        try {
            C2035_CG_GANG_ACCEPT_TASK_1079 self=(C2035_CG_GANG_ACCEPT_TASK_1079)checkSelf(l);
            // Returns 1 so that Lua receives the pushed taskId as the value of msg.taskId.
            pushValue(l,self.taskId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_taskId(IntPtr l) {
        try {
            C2035_CG_GANG_ACCEPT_TASK_1079 self=(C2035_CG_GANG_ACCEPT_TASK_1079)checkSelf(l);
            System.Int32 v;
            // Slot 1 is the object and slot 2 the new value, so msg.taskId = 7 stores 7 as an
            // Int32.
            checkType(l,2,out v);
            self.taskId=(System.Int32)v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l,e.ToString());
            return 0;
        }
    }
}
