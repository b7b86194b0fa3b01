/*
 * Makes listRecommendFriend objects usable from Lua through SLua, with a getter and setter for
 * each of the seven fields. When Lua calls the type, constructor runs and pushes a new instance.
 * Reading obj.field runs the matching getter on the object in stack slot 1, and assigning to it
 * runs the setter with the value in slot 2. reg has to run on a Lua state before scripts use the
 * type. Every callback catches exceptions and raises them as Lua errors, so none reach the native
 * caller.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listRecommendFriend : LuaObject {
    public Lua_listRecommendFriend() {}

    /// <summary>
    /// Returns 1 because exactly one value, the new object, is left on the Lua stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            listRecommendFriend o;
            o=new listRecommendFriend();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_playerId(IntPtr l) {
        try {
            // The cast throws if slot 1 holds something other than a listRecommendFriend, and the
            // catch turns that into a Lua error.
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            pushValue(l,self.playerId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_playerId(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            System.Int64 v;
            // playerId is Int64, so the Lua value is converted to a 64-bit integer before it is
            // stored.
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
    static public int get_playerName(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            pushValue(l,self.playerName);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_playerName(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            System.String v;
            // playerName is read from slot 2 as a string.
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
    static public int get_rankId(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            pushValue(l,self.rankId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_rankId(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            System.Int32 v;
            // rankId is read as a 32-bit integer, the same width as icon further down.
            checkType(l,2,out v);
            self.rankId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_level(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            pushValue(l,self.level);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_level(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            System.Byte v;
            // level is a Byte, which holds 0 to 255, so the Lua number is read into that 8-bit
            // field.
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
    static public int get_vipLevel(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            pushValue(l,self.vipLevel);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_vipLevel(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            System.Byte v;
            // vipLevel uses the same Byte width as level.
            checkType(l,2,out v);
            self.vipLevel=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_icon(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            pushValue(l,self.icon);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_icon(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.icon=v;
            // Setters push nothing, so they return 0.
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int get_onLineType(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            pushValue(l,self.onLineType);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int set_onLineType(IntPtr l) {
        try {
            listRecommendFriend self=(listRecommendFriend)checkSelf(l);
            System.Byte v;
            // onLineType is also stored as a Byte, so Lua passes a small number and not a string
            // or bool.
            checkType(l,2,out v);
            self.onLineType=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    /// <summary>
    /// Registers all seven members as per-instance properties on the table opened by getTypeTable;
    /// that table has to be opened before addMember is called.
    /// </summary>
    static public void reg(IntPtr l) {
        getTypeTable(l,"listRecommendFriend");
        addMember(l,"playerId",get_playerId,set_playerId,true);
        addMember(l,"playerName",get_playerName,set_playerName,true);
        addMember(l,"rankId",get_rankId,set_rankId,true);
        addMember(l,"level",get_level,set_level,true);
        addMember(l,"vipLevel",get_vipLevel,set_vipLevel,true);
        addMember(l,"icon",get_icon,set_icon,true);
        addMember(l,"onLineType",get_onLineType,set_onLineType,true);
        // Finishes the table: calling the type in Lua runs constructor, and members missing here
        // fall through to the Net.Package.ProtocolBase binding.
        createTypeMetatable(l,constructor, typeof(listRecommendFriend),typeof(Net.Package.ProtocolBase));
    }
}
