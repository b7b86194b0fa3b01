/*
 * Exposes listFriendMsg to Lua: a constructor plus read/write access to playerId, playerName, icon
 * and createTime. Each callback fetches the instance from stack slot 1 with checkSelf, and setters
 * convert slot 2 to the field's C# type. Exceptions are passed back to Lua as errors. reg records
 * these callbacks under their field names and links the type to Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listFriendMsg : LuaObject {
        public Lua_listFriendMsg()
        {
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int constructor(IntPtr l)
        {
        try {
            listFriendMsg o;
            o=new listFriendMsg();
            // One new instance is pushed, hence the single result.
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_playerId(IntPtr l)
        {
        try {
            listFriendMsg self=(listFriendMsg)checkSelf(l);
            // The getter pushes the Int64 playerId onto the Lua stack and reports one result.
            pushValue(l,self.playerId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_playerId(IntPtr l)
        {
        try {
            listFriendMsg self=(listFriendMsg)checkSelf(l);
            // playerId is an Int64, so the value is read with 64-bit width.
            System.Int64 v;
            checkType(l,2,out v);
            self.playerId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_playerName(IntPtr l)
        {
        try {
            listFriendMsg self=(listFriendMsg)checkSelf(l);
            pushValue(l,self.playerName);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_playerName(IntPtr l)
        {
        try {
            listFriendMsg self=(listFriendMsg)checkSelf(l);
            // playerName is read from slot 2 as a String before it is stored.
            System.String v;
            checkType(l,2,out v);
            self.playerName=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_icon(IntPtr l)
        {
        try {
            listFriendMsg self=(listFriendMsg)checkSelf(l);
            pushValue(l,self.icon);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_icon(IntPtr l)
        {
        try {
            listFriendMsg self=(listFriendMsg)checkSelf(l);
            // icon is the only Int32 field in this binding; playerId and createTime are Int64.
            System.Int32 v;
            checkType(l,2,out v);
            self.icon=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_createTime(IntPtr l)
        {
        try {
            listFriendMsg self=(listFriendMsg)checkSelf(l);
            pushValue(l,self.createTime);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_createTime(IntPtr l)
        {
        try {
            listFriendMsg self=(listFriendMsg)checkSelf(l);
            // createTime is read as an Int64, the same as playerId.
            System.Int64 v;
            checkType(l,2,out v);
            self.createTime=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        static public void reg(IntPtr l) {
            // Opens the listFriendMsg type table; members must be added before createTypeMetatable
            // finishes it.
            getTypeTable(l,"listFriendMsg");
            addMember(l,"playerId",get_playerId,set_playerId,true);
            addMember(l,"playerName",get_playerName,set_playerName,true);
            addMember(l,"icon",get_icon,set_icon,true);
            addMember(l,"createTime",get_createTime,set_createTime,true);
            // The constructor argument lets scripts create instances, and ProtocolBase is given as
            // the parent type for member lookup.
            createTypeMetatable(l,constructor, typeof(listFriendMsg),typeof(Net.Package.ProtocolBase));
        }
}
