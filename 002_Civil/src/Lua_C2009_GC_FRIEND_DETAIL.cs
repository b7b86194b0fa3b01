/*
 * Lua binding for C2009_GC_FRIEND_DETAIL with four members: the static read-only CmdKey, plus the
 * read/write instance fields status (Int16), main_strategos (Int32) and strategosList (a
 * listFriendStrategos array). Getters push the field's current value and return 1. Setters read
 * stack slot 2, convert it to the field's declared type, assign it and return 0. reg wires these
 * callbacks to member names and must run on the Lua state before scripts use the type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_DETAIL : LuaObject {
	/// <summary>
	/// Pushes a newly constructed instance. Lua code gets a fresh object on each call, not a shared
	/// one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_DETAIL o;
			o=new C2009_GC_FRIEND_DETAIL();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2009_GC_FRIEND_DETAIL.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2009_GC_FRIEND_DETAIL self=(C2009_GC_FRIEND_DETAIL)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2009_GC_FRIEND_DETAIL self=(C2009_GC_FRIEND_DETAIL)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_main_strategos(IntPtr l) {
		try {
			C2009_GC_FRIEND_DETAIL self=(C2009_GC_FRIEND_DETAIL)checkSelf(l);
			pushValue(l,self.main_strategos);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_main_strategos(IntPtr l) {
		try {
			C2009_GC_FRIEND_DETAIL self=(C2009_GC_FRIEND_DETAIL)checkSelf(l);
			System.Int32 v;
			// main_strategos is an Int32, so the Lua value is converted at that width rather than
			// the Int16 used for status.
			checkType(l,2,out v);
			self.main_strategos=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_strategosList(IntPtr l) {
		try {
			C2009_GC_FRIEND_DETAIL self=(C2009_GC_FRIEND_DETAIL)checkSelf(l);
			pushValue(l,self.strategosList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_strategosList(IntPtr l) {
		try {
			C2009_GC_FRIEND_DETAIL self=(C2009_GC_FRIEND_DETAIL)checkSelf(l);
			listFriendStrategos[] v;
			// Replaces the whole strategosList reference with the converted Lua value; nothing is
			// merged with the earlier contents.
			checkType(l,2,out v);
			self.strategosList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_GC_FRIEND_DETAIL");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"main_strategos",get_main_strategos,set_main_strategos,true);
		addMember(l,"strategosList",get_strategosList,set_strategosList,true);
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_DETAIL),typeof(Net.Package.ProtocolBase));
	}
}
