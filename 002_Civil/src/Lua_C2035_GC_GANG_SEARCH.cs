/*
 * Lets Lua scripts create C2035_GC_GANG_SEARCH objects and read or write their fields: a 16-bit
 * status code and an array of listGang entries. Scripts reach these functions only through the
 * table that reg registers. Each function returns the number of values it pushed onto the Lua
 * stack.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2035_GC_GANG_SEARCH : LuaObject {
	public Lua_C2035_GC_GANG_SEARCH() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GANG_SEARCH o;
			o = new C2035_GC_GANG_SEARCH();
			pushValue(l, o);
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
			// This member is static and read-only in Lua. It pushes a constant and never calls
			// checkSelf, so it works without an instance.
			pushValue(l, 20351034);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2035_GC_GANG_SEARCH self=(C2035_GC_GANG_SEARCH)checkSelf(l);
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
			C2035_GC_GANG_SEARCH self=(C2035_GC_GANG_SEARCH)checkSelf(l);
			System.Int16 v;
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
			C2035_GC_GANG_SEARCH self=(C2035_GC_GANG_SEARCH)checkSelf(l);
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
			C2035_GC_GANG_SEARCH self=(C2035_GC_GANG_SEARCH)checkSelf(l);
			listGang[] v;
			checkType(l,2,out v);
			self.gangList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The final true in addMember marks instance members. CmdKey passes false and a null setter.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GANG_SEARCH");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangList",get_gangList,set_gangList,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GANG_SEARCH),typeof(Net.Package.ProtocolBase));
	}
}
