/*
 * Makes C3036_GC_UPDATE_CITY_DUN_STAR available to Lua via SLua: a default constructor, the fixed
 * CmdKey, and read-write access to status (Int16), cityDungeon (Int32) and star (Byte). reg builds
 * the binding in one pass, adding every getter and setter pair to the type table before
 * createTypeMetatable sets ProtocolBase as the base type. Field getters leave one value on the Lua
 * stack and return 1, while setters read the value from argument 2 and return 0. Each callback
 * catches exceptions and raises them as Lua errors that carry the exception text.
 */
using System;
using SLua;
using LuaInterface;
using Object = System.Object;
using UnityEngine;
using Net.Package;
                                        
public class Lua_C3036_GC_UPDATE_CITY_DUN_STAR : LuaObject {
        
        public Lua_C3036_GC_UPDATE_CITY_DUN_STAR() {
        }
        
        /// <summary>
        /// Creates the packet with default field values; no Lua arguments are read.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int constructor(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_DUN_STAR o = new C3036_GC_UPDATE_CITY_DUN_STAR();
                pushValue(l, o);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        /// <summary>
        /// Pushes a literal that does not depend on any packet, so the key is the same for every
        /// object of this type.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_CmdKey(IntPtr l) {
                try {
                pushValue(l, 30361010);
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
                C3036_GC_UPDATE_CITY_DUN_STAR self=(C3036_GC_UPDATE_CITY_DUN_STAR)checkSelf(l);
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
                // If argument 1 is not this packet type, checkSelf fails and status is left
                // unchanged.
                C3036_GC_UPDATE_CITY_DUN_STAR self=(C3036_GC_UPDATE_CITY_DUN_STAR)checkSelf(l);
                System.Int16 v;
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
        static public int get_cityDungeon(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_DUN_STAR self=(C3036_GC_UPDATE_CITY_DUN_STAR)checkSelf(l);
                pushValue(l, self.cityDungeon);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_cityDungeon(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_DUN_STAR self=(C3036_GC_UPDATE_CITY_DUN_STAR)checkSelf(l);
                // cityDungeon is Int32, so the Lua value is converted to that type before
                // assignment.
                System.Int32 v;
                checkType(l,2,out v);
                self.cityDungeon=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_star(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_DUN_STAR self=(C3036_GC_UPDATE_CITY_DUN_STAR)checkSelf(l);
                pushValue(l, self.star);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_star(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_DUN_STAR self=(C3036_GC_UPDATE_CITY_DUN_STAR)checkSelf(l);
                // star is a Byte, so only values from 0 to 255 fit the field; checkType decides
                // how a Lua number outside that range is handled.
                System.Byte v;
                checkType(l,2,out v);
                self.star=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        /// <summary>
        /// The trailing true marks instance members and false marks the static CmdKey; CmdKey's
        /// null setter makes it read-only from Lua.
        /// </summary>
        static public void reg(IntPtr l) {
                getTypeTable(l,"C3036_GC_UPDATE_CITY_DUN_STAR");
                addMember(l,"CmdKey",get_CmdKey,null,false);
                addMember(l,"status",get_status,set_status,true);
                addMember(l,"cityDungeon",get_cityDungeon,set_cityDungeon,true);
                addMember(l,"star",get_star,set_star,true);
                createTypeMetatable(l,constructor, typeof(C3036_GC_UPDATE_CITY_DUN_STAR),typeof(ProtocolBase));
        }
}
