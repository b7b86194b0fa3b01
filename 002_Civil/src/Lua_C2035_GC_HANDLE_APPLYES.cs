/*
 * Exposes C2035_GC_HANDLE_APPLYES objects to Lua through SLua. reg adds a read-only CmdKey and
 * readable and writable status, playerId and isAgree, then creates the metatable with ProtocolBase
 * as the parent type. Getters push one value and return 1, setters read stack argument 2 and
 * return 0, and every callback turns an exception into a Lua error.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_C2035_GC_HANDLE_APPLYES : LuaObject {
    static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_HANDLE_APPLYES");
		// CmdKey is read-only from Lua because its setter is null, and its false flag means it is
		// not tied to an instance.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"isAgree",get_isAgree,set_isAgree,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_HANDLE_APPLYES),typeof(Net.Package.ProtocolBase));
    }
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_HANDLE_APPLYES o;o=new C2035_GC_HANDLE_APPLYES();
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
			// Pushes a fixed literal; it never reads the object.
			pushValue(l, 20351012);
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
			C2035_GC_HANDLE_APPLYES self=(C2035_GC_HANDLE_APPLYES)checkSelf(l);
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
			C2035_GC_HANDLE_APPLYES self=(C2035_GC_HANDLE_APPLYES)checkSelf(l);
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
	static public int get_playerId(IntPtr l) {
		try {
			C2035_GC_HANDLE_APPLYES self=(C2035_GC_HANDLE_APPLYES)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2035_GC_HANDLE_APPLYES self=(C2035_GC_HANDLE_APPLYES)checkSelf(l);
			long v;
			// playerId is read as a long, so it takes a 64-bit value, unlike the short status.
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isAgree(IntPtr l) {
		try {
			C2035_GC_HANDLE_APPLYES self=(C2035_GC_HANDLE_APPLYES)checkSelf(l);
			pushValue(l,self.isAgree);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isAgree(IntPtr l) {
		try {
			C2035_GC_HANDLE_APPLYES self=(C2035_GC_HANDLE_APPLYES)checkSelf(l);
			byte v;
			// isAgree is read as a byte. If checkType throws while converting the Lua value, the
			// assignment is skipped and isAgree keeps its previous value.
			checkType(l,2,out v);
			self.isAgree=v;
			// Returning 0 tells Lua the setter produced no results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
