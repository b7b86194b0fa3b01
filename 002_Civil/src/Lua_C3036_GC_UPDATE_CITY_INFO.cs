/*
 * Gives Lua scripts access to C3036_GC_UPDATE_CITY_INFO packets through SLua: a default
 * constructor, the fixed CmdKey, and read-write properties for status, id, castellanId,
 * castellanName, castellanIcon, gangId, gangName and gangIcon. The castellan and gang fields match
 * each other in type: Int64 ids, String names and Int32 icons. reg attaches every getter and
 * setter pair to the type table and then builds the metatable with ProtocolBase as the base type.
 * The field accessors follow one stack rule: the packet is argument 1, a setter's value is
 * argument 2, and the return value equals the number of values pushed. Every callback reports
 * exceptions to Lua through luaL_error with the exception text.
 */
using System;
using SLua;
using LuaInterface;
using Object = System.Object;
using UnityEngine;
using Net.Package;
                                        
/// <summary>
/// Holds no state; every binding is a static method that works only on the Lua state pointer it is
/// given.
/// </summary>
public class Lua_C3036_GC_UPDATE_CITY_INFO : LuaObject {
        
        public Lua_C3036_GC_UPDATE_CITY_INFO() {
        }
        
        /// <summary>
        /// Reads no Lua arguments, builds a packet with its default field values and returns it as
        /// the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int constructor(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO o = new C3036_GC_UPDATE_CITY_INFO();
                pushValue(l, o);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        /// <summary>
        /// Pushes a literal integer that is identical for every packet of this type and is never
        /// stored on the object, which is why no setter exists for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_CmdKey(IntPtr l) {
                try {
                pushValue(l, 30361011);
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
                // checkSelf fetches the packet from argument 1; calling the getter without an
                // instance fails there, and the failure is surfaced as a Lua error.
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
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
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                // status is Int16; argument 2 is converted to that width before it replaces the
                // stored value.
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
        static public int get_id(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                pushValue(l, self.id);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_id(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                // id is Int32 and is converted from argument 2 before assignment; a failed
                // conversion leaves the old id in place.
                System.Int32 v;
                checkType(l,2,out v);
                self.id=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_castellanId(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                pushValue(l, self.castellanId);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_castellanId(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                // castellanId uses Int64, the same width as gangId, so both ids go through the
                // 64-bit checkType overload.
                System.Int64 v;
                checkType(l,2,out v);
                self.castellanId=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_castellanName(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                pushValue(l, self.castellanName);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_castellanName(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                // The name is read as a System.String from argument 2 and stored as given; no
                // length or content check is made here.
                System.String v;
                checkType(l,2,out v);
                self.castellanName=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_castellanIcon(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                pushValue(l, self.castellanIcon);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_castellanIcon(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                // castellanIcon is Int32, like gangIcon and id.
                System.Int32 v;
                checkType(l,2,out v);
                self.castellanIcon=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_gangId(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                pushValue(l, self.gangId);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_gangId(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                // gangId is Int64, matching castellanId, and replaces the stored value only after
                // checkType succeeds.
                System.Int64 v;
                checkType(l,2,out v);
                self.gangId=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_gangName(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                pushValue(l, self.gangName);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_gangName(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                // gangName is set the same way as castellanName, straight from argument 2, with no
                // checks in this binding.
                System.String v;
                checkType(l,2,out v);
                self.gangName=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int get_gangIcon(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                pushValue(l, self.gangIcon);
                return(1);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static public int set_gangIcon(IntPtr l) {
                try {
                C3036_GC_UPDATE_CITY_INFO self=(C3036_GC_UPDATE_CITY_INFO)checkSelf(l);
                // gangIcon is Int32; the new value is converted before the field is written.
                System.Int32 v;
                checkType(l,2,out v);
                self.gangIcon=v;
                return(0);
                }
                catch(Exception e) {
                LuaDLL.luaL_error(l, e.ToString());
                return(0);
                }
        }
        /// <summary>
        /// getTypeTable must come first and createTypeMetatable last, so that all nine addMember
        /// calls fill the table the metatable is built from. Each call passes true for an instance
        /// member except CmdKey, which is static and has a null setter, so Lua can read it but not
        /// assign it.
        /// </summary>
        static public void reg(IntPtr l) {
                getTypeTable(l,"C3036_GC_UPDATE_CITY_INFO");
                addMember(l,"CmdKey",get_CmdKey,null,false);
                addMember(l,"status",get_status,set_status,true);
                addMember(l,"id",get_id,set_id,true);
                addMember(l,"castellanId",get_castellanId,set_castellanId,true);
                addMember(l,"castellanName",get_castellanName,set_castellanName,true);
                addMember(l,"castellanIcon",get_castellanIcon,set_castellanIcon,true);
                addMember(l,"gangId",get_gangId,set_gangId,true);
                addMember(l,"gangName",get_gangName,set_gangName,true);
                addMember(l,"gangIcon",get_gangIcon,set_gangIcon,true);
                createTypeMetatable(l,constructor, typeof(C3036_GC_UPDATE_CITY_INFO),typeof(ProtocolBase));
        }
}
