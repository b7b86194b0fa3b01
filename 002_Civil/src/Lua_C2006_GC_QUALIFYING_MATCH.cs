/*
 * Lets Lua scripts create the C2006_GC_QUALIFYING_MATCH message, read its type-level CmdKey, and
 * read or write its single status field as an Int16. Any .NET exception is raised as a Lua error.
 */
using Net.Package;
using UnityEngine;
using System;
using LuaInterface;
 
public class Lua_C2006_GC_QUALIFYING_MATCH : SLua.LuaObject {
	public Lua_C2006_GC_QUALIFYING_MATCH() {}

	/// <summary>
	/// Pushes a new default message and returns 1, the count of values pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2006_GC_QUALIFYING_MATCH o;
			o=new C2006_GC_QUALIFYING_MATCH();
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
			pushValue(l,C2006_GC_QUALIFYING_MATCH.CmdKey);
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
			// Takes the receiver from stack slot 1.
			C2006_GC_QUALIFYING_MATCH self=(C2006_GC_QUALIFYING_MATCH)checkSelf(l);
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
			C2006_GC_QUALIFYING_MATCH self=(C2006_GC_QUALIFYING_MATCH)checkSelf(l);
			System.Int16 v;
			// The new status is in slot 2, after the receiver.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		// Member registration must happen between opening this table and createTypeMetatable.
		// CmdKey gets no setter and false because it is type-level. status is an instance member.
		getTypeTable(l,"C2006_GC_QUALIFYING_MATCH");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2006_GC_QUALIFYING_MATCH),typeof(ProtocolBase));
	}
}
