/*
 * Lets Lua scripts create listFriendCard objects and read or write their cardId, cardLever,
 * cardModelId and cardQuality fields through SLua. Each getter and setter takes its object from
 * the Lua stack with checkSelf, and setters take the new value from stack slot 2. Each returns the
 * number of values it pushed back to Lua. reg must run on a Lua state before scripts use the type,
 * because it builds the table that sends field access to these callbacks.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listFriendCard : LuaObject {
        public Lua_listFriendCard()
        {
        }
        /// <summary>
        /// MonoPInvokeCallback marks the method as callable from native Lua code, which
        /// ahead-of-time compiled runtimes need for delegates handed to the C side.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int constructor(IntPtr l)
        {
        // Lua calls this when a script constructs listFriendCard; it pushes one new instance, so
        // it returns 1.
        try {
            listFriendCard o;
            o=new listFriendCard();
            pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            // Any exception becomes a Lua error carrying the full exception text, including type,
            // message and stack trace, instead of escaping into native code.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_cardId(IntPtr l)
        {
        try {
            // checkSelf takes the object the script indexed; any exception it raises is handled by
            // the catch below.
            listFriendCard self=(listFriendCard)checkSelf(l);
            pushValue(l,self.cardId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_cardId(IntPtr l)
        {
        try {
            listFriendCard self=(listFriendCard)checkSelf(l);
            System.Int32 v;
            // Slot 2 holds the value the script assigned, and checkType converts it to Int32
            // before the field is written.
            checkType(l,2,out v);
            self.cardId=v;
            // Setters push nothing, so they report 0 results.
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_cardLever(IntPtr l)
        {
        try {
            listFriendCard self=(listFriendCard)checkSelf(l);
            pushValue(l,self.cardLever);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_cardLever(IntPtr l)
        {
        try {
            listFriendCard self=(listFriendCard)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.cardLever=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_cardModelId(IntPtr l)
        {
        try {
            listFriendCard self=(listFriendCard)checkSelf(l);
            pushValue(l,self.cardModelId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_cardModelId(IntPtr l)
        {
        try {
            listFriendCard self=(listFriendCard)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.cardModelId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int get_cardQuality(IntPtr l)
        {
        try {
            listFriendCard self=(listFriendCard)checkSelf(l);
            pushValue(l,self.cardQuality);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int set_cardQuality(IntPtr l)
        {
        try {
            listFriendCard self=(listFriendCard)checkSelf(l);
            // cardQuality is a Byte, unlike the three Int32 fields, so the Lua number is read as a
            // Byte here.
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
        static public void reg(IntPtr l) {
            // Opens the type table named listFriendCard. The addMember calls fill it and
            // createTypeMetatable finishes it, so this order must hold.
            getTypeTable(l,"listFriendCard");
            addMember(l,"cardId",get_cardId,set_cardId,true);
            addMember(l,"cardLever",get_cardLever,set_cardLever,true);
            addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
            addMember(l,"cardQuality",get_cardQuality,set_cardQuality,true);
            // Passing ProtocolBase as the parent type lets Lua look up members missing here
            // through the base class binding.
            createTypeMetatable(l,constructor, typeof(listFriendCard),typeof(Net.Package.ProtocolBase));
        }
}
