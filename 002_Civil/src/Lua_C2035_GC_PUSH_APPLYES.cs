/*
 * Exposes C2035_GC_PUSH_APPLYES objects to Lua through SLua. reg adds a read-only CmdKey and
 * readable and writable status and gangName, then builds the metatable with ProtocolBase as the
 * parent type. Callbacks take their arguments from the Lua stack l, return the count of pushed
 * values, and raise a Lua error on any exception.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_C2035_GC_PUSH_APPLYES : LuaObject {
    static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_PUSH_APPLYES");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_PUSH_APPLYES),typeof(Net.Package.ProtocolBase));
    }
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_PUSH_APPLYES o;o=new C2035_GC_PUSH_APPLYES();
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
			// Pushes a fixed literal and ignores any instance, so every object reports the same
			// CmdKey.
			pushValue(l, 20351024);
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
			C2035_GC_PUSH_APPLYES self=(C2035_GC_PUSH_APPLYES)checkSelf(l);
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
			C2035_GC_PUSH_APPLYES self=(C2035_GC_PUSH_APPLYES)checkSelf(l);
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
	static public int get_gangName(IntPtr l) {
		try {
			C2035_GC_PUSH_APPLYES self=(C2035_GC_PUSH_APPLYES)checkSelf(l);
			pushValue(l,self.gangName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangName(IntPtr l) {
		try {
			C2035_GC_PUSH_APPLYES self=(C2035_GC_PUSH_APPLYES)checkSelf(l);
			string v;
			// gangName is read from argument 2 as a string. The field changes only after that read
			// succeeds.
			checkType(l,2,out v);
			self.gangName=v;
			// Setters push nothing, hence a result count of zero.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
