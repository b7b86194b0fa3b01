/*
 * Exposes C2035_GC_GET_MEMBERS objects to Lua through SLua. reg fills a type table with a getter
 * and an optional setter for each exposed member, then creates the metatable with a constructor
 * and ProtocolBase as the parent type. When Lua reads or writes a field on an instance, the
 * matching static callback below runs. Each callback reads its arguments from the Lua stack l and
 * returns how many values it pushed. Any exception inside a callback is raised as a Lua error
 * carrying the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_GC_GET_MEMBERS : LuaObject {
    static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_GET_MEMBERS");
		// CmdKey gets a null setter and the false flag, where every other member passes true. So
		// Lua can only read it, and its getter never touches an instance.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangNum",get_gangNum,set_gangNum,true);
		addMember(l,"gangMaxNum",get_gangMaxNum,set_gangMaxNum,true);
		addMember(l,"leftCount",get_leftCount,set_leftCount,true);
		addMember(l,"memberList",get_memberList,set_memberList,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GET_MEMBERS),typeof(Net.Package.ProtocolBase));
    }
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GET_MEMBERS o;o=new C2035_GC_GET_MEMBERS();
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
			// Pushes a fixed literal instead of reading a field, so it needs no checkSelf call and
			// returns the same value whatever object it is asked on.
			pushValue(l, 20351058);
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
			// checkSelf takes the object at stack index 1. If that object is of another type, the
			// cast throws and control goes to the catch, which raises a Lua error.
			C2035_GC_GET_MEMBERS self=(C2035_GC_GET_MEMBERS)checkSelf(l);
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
			C2035_GC_GET_MEMBERS self=(C2035_GC_GET_MEMBERS)checkSelf(l);
			short v;
			// Argument 2 holds the new value and is read into a short before the field is
			// assigned. If reading throws, status keeps its previous value and Lua gets an error.
			checkType(l,2,out v);
			self.status=v;
			// A setter pushes nothing, so it reports zero results to Lua.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangNum(IntPtr l) {
		try {
			C2035_GC_GET_MEMBERS self=(C2035_GC_GET_MEMBERS)checkSelf(l);
			pushValue(l,self.gangNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangNum(IntPtr l) {
		try {
			C2035_GC_GET_MEMBERS self=(C2035_GC_GET_MEMBERS)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.gangNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangMaxNum(IntPtr l) {
		try {
			C2035_GC_GET_MEMBERS self=(C2035_GC_GET_MEMBERS)checkSelf(l);
			pushValue(l,self.gangMaxNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangMaxNum(IntPtr l) {
		try {
			C2035_GC_GET_MEMBERS self=(C2035_GC_GET_MEMBERS)checkSelf(l);
			short v;
			checkType(l,2,out v);
			self.gangMaxNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leftCount(IntPtr l) {
		try {
			C2035_GC_GET_MEMBERS self=(C2035_GC_GET_MEMBERS)checkSelf(l);
			pushValue(l,self.leftCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftCount(IntPtr l) {
		try {
			C2035_GC_GET_MEMBERS self=(C2035_GC_GET_MEMBERS)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.leftCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_memberList(IntPtr l) {
		try {
			C2035_GC_GET_MEMBERS self=(C2035_GC_GET_MEMBERS)checkSelf(l);
			pushValue(l,self.memberList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_memberList(IntPtr l) {
		try {
			C2035_GC_GET_MEMBERS self=(C2035_GC_GET_MEMBERS)checkSelf(l);
			listMember[] v;
			// The setter stores whatever listMember[] reference checkType produces and does no
			// further checks on it.
			checkType(l,2,out v);
			self.memberList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
