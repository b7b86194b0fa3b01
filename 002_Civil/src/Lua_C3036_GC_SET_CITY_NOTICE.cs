/*
 * Exposes the C3036_GC_SET_CITY_NOTICE packet to Lua through SLua with a no-argument constructor,
 * a read-only CmdKey and a read-write Int16 status. reg fills the type table and then creates its
 * metatable with ProtocolBase as the base type. Each callback returns the number of values it
 * pushed and turns any exception into a Lua error that carries the exception text.
 */
using System;
using SLua;
using LuaInterface;
using Object = System.Object;
using UnityEngine;
using Net.Package;
                                        
public class Lua_C3036_GC_SET_CITY_NOTICE : LuaObject {
        
        public Lua_C3036_GC_SET_CITY_NOTICE() {
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int constructor(IntPtr l) {
                try {
                C3036_GC_SET_CITY_NOTICE o = new C3036_GC_SET_CITY_NOTICE();
                pushValue(l, o);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        /// <summary>
        /// Pushes a fixed literal instead of reading the packet, so every object of this type
        /// reports the same key and no instance is required.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_CmdKey(IntPtr l) {
                try {
                pushValue(l, 30361028);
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
                C3036_GC_SET_CITY_NOTICE self=(C3036_GC_SET_CITY_NOTICE)checkSelf(l);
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
                C3036_GC_SET_CITY_NOTICE self=(C3036_GC_SET_CITY_NOTICE)checkSelf(l);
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
        /// <summary>
        /// CmdKey is added as static with a null setter, so Lua can read it but not assign it;
        /// status is the only instance member.
        /// </summary>
        static public void reg(IntPtr l) {
                getTypeTable(l,"C3036_GC_SET_CITY_NOTICE");
                addMember(l,"CmdKey",get_CmdKey,null,false);
                addMember(l,"status",get_status,set_status,true);
                createTypeMetatable(l,constructor, typeof(C3036_GC_SET_CITY_NOTICE),typeof(ProtocolBase));
        }
}
