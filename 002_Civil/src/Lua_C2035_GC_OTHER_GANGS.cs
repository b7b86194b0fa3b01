/*
 * Exposes C2035_GC_OTHER_GANGS objects to Lua through SLua. reg adds a read-only CmdKey and
 * readable and writable status and gangList, then creates the metatable with ProtocolBase as the
 * parent type. Each callback reads from the Lua stack l, returns how many values it pushed, and
 * turns exceptions into Lua errors.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_GC_OTHER_GANGS : LuaObject {
    static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_OTHER_GANGS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangList",get_gangList,set_gangList,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_OTHER_GANGS),typeof(Net.Package.ProtocolBase));
    }
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_OTHER_GANGS o;o=new C2035_GC_OTHER_GANGS();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// Returns a fixed literal for every instance, so no checkSelf is needed.
			pushValue(l, 20351060);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2035_GC_OTHER_GANGS self=(C2035_GC_OTHER_GANGS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2035_GC_OTHER_GANGS self=(C2035_GC_OTHER_GANGS)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangList(IntPtr l) {
		try {
			C2035_GC_OTHER_GANGS self=(C2035_GC_OTHER_GANGS)checkSelf(l);
			pushValue(l,self.gangList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangList(IntPtr l) {
		try {
			C2035_GC_OTHER_GANGS self=(C2035_GC_OTHER_GANGS)checkSelf(l);
			listGang[] v;
			// gangList takes the listGang[] reference that checkType yields from argument 2. If
			// reading fails, the field keeps its previous array.
			checkType(l,2,out v);
			self.gangList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
