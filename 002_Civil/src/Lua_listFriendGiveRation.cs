/*
 * Lets Lua scripts build listFriendGiveRation objects and get or set their id, frinedId, iconId,
 * name and time fields. Every callback follows the same path: it fetches the instance with
 * checkSelf, pushes or stores one value, and returns how many results it left on the Lua stack.
 * Exceptions are turned into Lua errors so they never cross into native code. reg ties the Lua
 * field names to these callbacks and must run before any script uses the type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listFriendGiveRation : LuaObject {
        public Lua_listFriendGiveRation()
        {
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int constructor(IntPtr l)
        {
        // Constructor called from Lua; it takes no arguments and pushes one fresh instance.
        try {
            listFriendGiveRation o;
            o=new listFriendGiveRation();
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
            listFriendGiveRation self=(listFriendGiveRation)checkSelf(l);
            pushValue(l,self.id);
            return 1;
        }
        catch(Exception e) {
            // The error text is the exception's ToString output, so a script sees the stack trace
            // as well as the message.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_id(IntPtr l)
        {
        try {
            listFriendGiveRation self=(listFriendGiveRation)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.id=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_frinedId(IntPtr l)
        {
        try {
            listFriendGiveRation self=(listFriendGiveRation)checkSelf(l);
            // frinedId is pushed under that exact spelling, which is the name Lua code must use.
            pushValue(l,self.frinedId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_frinedId(IntPtr l)
        {
        try {
            listFriendGiveRation self=(listFriendGiveRation)checkSelf(l);
            // frinedId is an Int64, so the Lua value is read with 64-bit range rather than as an
            // Int32 like id and iconId.
            System.Int64 v;
            checkType(l,2,out v);
            self.frinedId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_iconId(IntPtr l)
        {
        try {
            listFriendGiveRation self=(listFriendGiveRation)checkSelf(l);
            pushValue(l,self.iconId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_iconId(IntPtr l)
        {
        try {
            listFriendGiveRation self=(listFriendGiveRation)checkSelf(l);
            // iconId is an Int32 like id; only frinedId and time use Int64 in this binding.
            System.Int32 v;
            checkType(l,2,out v);
            self.iconId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_name(IntPtr l)
        {
        try {
            listFriendGiveRation self=(listFriendGiveRation)checkSelf(l);
            pushValue(l,self.name);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_name(IntPtr l)
        {
        try {
            listFriendGiveRation self=(listFriendGiveRation)checkSelf(l);
            // name is the only String field, so checkType reads slot 2 as a string here.
            System.String v;
            checkType(l,2,out v);
            self.name=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_time(IntPtr l)
        {
        try {
            listFriendGiveRation self=(listFriendGiveRation)checkSelf(l);
            pushValue(l,self.time);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_time(IntPtr l)
        {
        try {
            listFriendGiveRation self=(listFriendGiveRation)checkSelf(l);
            // time is read as an Int64, the same width as frinedId.
            System.Int64 v;
            checkType(l,2,out v);
            self.time=v;
            // Returns 0 because a setter leaves no results on the Lua stack.
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        static public void reg(IntPtr l) {
            // Opens the listFriendGiveRation type table that the following addMember calls fill.
            getTypeTable(l,"listFriendGiveRation");
            addMember(l,"id",get_id,set_id,true);
            // The Lua key here is the field name as spelled, frinedId, so scripts must use that
            // spelling.
            addMember(l,"frinedId",get_frinedId,set_frinedId,true);
            addMember(l,"iconId",get_iconId,set_iconId,true);
            addMember(l,"name",get_name,set_name,true);
            addMember(l,"time",get_time,set_time,true);
            // Closes registration with the constructor and ProtocolBase as parent, so it must
            // follow every addMember call.
            createTypeMetatable(l,constructor, typeof(listFriendGiveRation),typeof(Net.Package.ProtocolBase));
        }
}
