/*
 * Lets Lua scripts create and edit C3036_GC_SET_CITY_ICON packets through SLua, with read-write
 * access to status, cityIdList, iconId and time, plus a read-only CmdKey. reg ties it together: it
 * opens the type table, attaches each getter and setter under the field's name, and then builds
 * the metatable with ProtocolBase named as the base type. The field accessors share one stack
 * contract: the packet is argument 1, a setter's new value is argument 2, and the returned int is
 * how many values were pushed for Lua. Every callback catches exceptions and passes their full
 * text to luaL_error, so they do not escape into native code.
 */
using System;
using SLua;
using LuaInterface;
using Object = System.Object;
using UnityEngine;
using Net.Package;
                                        
public class Lua_C3036_GC_SET_CITY_ICON : LuaObject {
        
        public Lua_C3036_GC_SET_CITY_ICON() {
        }
        
        /// <summary>
        /// Takes no arguments from Lua, builds a packet with default field values and pushes it as
        /// the one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int constructor(IntPtr l) {
                try {
                C3036_GC_SET_CITY_ICON o = new C3036_GC_SET_CITY_ICON();
                pushValue(l, o);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        /// <summary>
        /// Pushes the same literal integer every time without touching any packet, and reg
        /// registers it as a static member, so Lua reads it from the type itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_CmdKey(IntPtr l) {
                try {
                pushValue(l, 30361038);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_status(IntPtr l) {
                try {
                // checkSelf takes the packet from stack slot 1, so Lua must call this on an
                // instance; a wrong self fails here before any field is read.
                C3036_GC_SET_CITY_ICON self=(C3036_GC_SET_CITY_ICON)checkSelf(l);
                pushValue(l, self.status);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_status(IntPtr l) {
                try {
                C3036_GC_SET_CITY_ICON self=(C3036_GC_SET_CITY_ICON)checkSelf(l);
                System.Int16 v;
                // checkType converts argument 2 to Int16, the field's type; if it fails, the
                // assignment below never runs and status keeps its old value.
                checkType(l,2,out v);
                self.status=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_cityIdList(IntPtr l) {
                try {
                C3036_GC_SET_CITY_ICON self=(C3036_GC_SET_CITY_ICON)checkSelf(l);
                pushValue(l, self.cityIdList);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_cityIdList(IntPtr l) {
                try {
                C3036_GC_SET_CITY_ICON self=(C3036_GC_SET_CITY_ICON)checkSelf(l);
                // The array replaces the field as a whole; this binding has no member for setting
                // a single element.
                listCityId[] v;
                checkType(l,2,out v);
                self.cityIdList=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_iconId(IntPtr l) {
                try {
                C3036_GC_SET_CITY_ICON self=(C3036_GC_SET_CITY_ICON)checkSelf(l);
                pushValue(l, self.iconId);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_iconId(IntPtr l) {
                try {
                C3036_GC_SET_CITY_ICON self=(C3036_GC_SET_CITY_ICON)checkSelf(l);
                System.Int32 v;
                checkType(l,2,out v);
                self.iconId=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_time(IntPtr l) {
                try {
                C3036_GC_SET_CITY_ICON self=(C3036_GC_SET_CITY_ICON)checkSelf(l);
                pushValue(l, self.time);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_time(IntPtr l) {
                try {
                C3036_GC_SET_CITY_ICON self=(C3036_GC_SET_CITY_ICON)checkSelf(l);
                System.Int32 v;
                checkType(l,2,out v);
                self.time=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        /// <summary>
        /// Order matters: getTypeTable must run first so that addMember has a table to fill, and
        /// createTypeMetatable must run last so that it sees every member. The last addMember flag
        /// separates instance members (true) from the static CmdKey (false), whose null setter
        /// leaves it read-only from Lua.
        /// </summary>
        static public void reg(IntPtr l) {
                getTypeTable(l,"C3036_GC_SET_CITY_ICON");
                addMember(l,"CmdKey",get_CmdKey,null,false);
                addMember(l,"status",get_status,set_status,true);
                addMember(l,"cityIdList",get_cityIdList,set_cityIdList,true);
                addMember(l,"iconId",get_iconId,set_iconId,true);
                addMember(l,"time",get_time,set_time,true);
                createTypeMetatable(l,constructor, typeof(C3036_GC_SET_CITY_ICON),typeof(ProtocolBase));
        }
}
