/*
 * Binds C3036_GC_SET_HOLD_STRATEGOS for Lua scripts via SLua: scripts can construct the packet,
 * read its constant CmdKey, and get or set its Int16 status. All of the work is done in static
 * methods. reg registers the callbacks on the type table and finishes with a metatable whose base
 * type is ProtocolBase. Exceptions in any callback are reported to Lua through luaL_error.
 */
using System;
using SLua;
using LuaInterface;
using Object = System.Object;
using UnityEngine;
using Net.Package;
                                        
public class Lua_C3036_GC_SET_HOLD_STRATEGOS : LuaObject {
        
        public Lua_C3036_GC_SET_HOLD_STRATEGOS() {
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int constructor(IntPtr l) {
                try {
                C3036_GC_SET_HOLD_STRATEGOS o = new C3036_GC_SET_HOLD_STRATEGOS();
                pushValue(l, o);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        /// <summary>
        /// Returns a literal that is the same for every packet of this type and needs no self
        /// argument.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_CmdKey(IntPtr l) {
                try {
                pushValue(l, 30361022);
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
                C3036_GC_SET_HOLD_STRATEGOS self=(C3036_GC_SET_HOLD_STRATEGOS)checkSelf(l);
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
                // The packet must be in stack slot 1 and the new value in slot 2; checkType
                // converts that value to Int16 before it is stored.
                C3036_GC_SET_HOLD_STRATEGOS self=(C3036_GC_SET_HOLD_STRATEGOS)checkSelf(l);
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
        /// getTypeTable comes first and createTypeMetatable last, so both addMember calls land in
        /// the table that the metatable is built from.
        /// </summary>
        static public void reg(IntPtr l) {
                getTypeTable(l,"C3036_GC_SET_HOLD_STRATEGOS");
                addMember(l,"CmdKey",get_CmdKey,null,false);
                addMember(l,"status",get_status,set_status,true);
                createTypeMetatable(l,constructor, typeof(C3036_GC_SET_HOLD_STRATEGOS),typeof(ProtocolBase));
        }
}
