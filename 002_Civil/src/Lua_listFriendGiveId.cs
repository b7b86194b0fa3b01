/*
 * Exposes listFriendGiveId to Lua, with a constructor and a read/write Int32 id, and registers it
 * as a child of Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listFriendGiveId : LuaObject {
        public Lua_listFriendGiveId()
        {
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int constructor(IntPtr l)
        {
        try {
            listFriendGiveId o;
            o=new listFriendGiveId();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_id(IntPtr l)
        {
        try {
            listFriendGiveId self=(listFriendGiveId)checkSelf(l);
            pushValue(l,self.id);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_id(IntPtr l)
        {
        try {
            listFriendGiveId self=(listFriendGiveId)checkSelf(l);
            System.Int32 v;
            // The assigned value in slot 2 is read as an Int32; a failed conversion ends up in the
            // catch as a Lua error.
            checkType(l,2,out v);
            self.id=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        static public void reg(IntPtr l) {
            getTypeTable(l,"listFriendGiveId");
            // The Lua name id maps to this getter and setter pair.
            addMember(l,"id",get_id,set_id,true);
            // Must come after the addMember calls, since it completes the type table they filled.
            createTypeMetatable(l,constructor, typeof(listFriendGiveId),typeof(Net.Package.ProtocolBase));
        }
}
