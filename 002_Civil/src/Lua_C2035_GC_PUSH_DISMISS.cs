/*
 * Exposes C2035_GC_PUSH_DISMISS objects to Lua through SLua. reg adds a read-only CmdKey and
 * readable and writable status and gangId, then creates the metatable with ProtocolBase as the
 * parent type. Each callback uses the Lua stack l, returns how many values it pushed, and reports
 * exceptions to Lua as errors.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_GC_PUSH_DISMISS : LuaObject {
    static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_PUSH_DISMISS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangId",get_gangId,set_gangId,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_PUSH_DISMISS),typeof(Net.Package.ProtocolBase));
    }
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_PUSH_DISMISS o;o=new C2035_GC_PUSH_DISMISS();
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
			// A fixed literal, returned the same for every instance without reading the object.
			pushValue(l, 20351044);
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
			C2035_GC_PUSH_DISMISS self=(C2035_GC_PUSH_DISMISS)checkSelf(l);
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
			C2035_GC_PUSH_DISMISS self=(C2035_GC_PUSH_DISMISS)checkSelf(l);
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
	static public int get_gangId(IntPtr l) {
		try {
			C2035_GC_PUSH_DISMISS self=(C2035_GC_PUSH_DISMISS)checkSelf(l);
			pushValue(l,self.gangId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangId(IntPtr l) {
		try {
			C2035_GC_PUSH_DISMISS self=(C2035_GC_PUSH_DISMISS)checkSelf(l);
			long v;
			// gangId is read as a long from argument 2. If that read throws, the assignment is
			// skipped and the old id stays.
			checkType(l,2,out v);
			self.gangId=v;
			// No value is pushed, so the setter reports zero results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
