/*
 * Exposes the C2001_GC_FIGHT_DROPS message to Lua through SLua. Lua gets a constructor, a
 * read-only CmdKey number on the type, and getter/setter pairs for status and rewardList. Each
 * callback reads its arguments from the Lua stack, works on the wrapped C# object, and returns how
 * many values it pushed. reg must run before scripts use the type, because it builds the type
 * table and links it under ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2001_GC_FIGHT_DROPS : LuaObject {
	public Lua_C2001_GC_FIGHT_DROPS() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			var self=new C2001_GC_FIGHT_DROPS();
			pushValue(l,self);
			// Returns 1 because exactly one value, the new object, is left on the Lua stack for
			// the caller.
			return 1;
		}
		catch(Exception e) {
			// Any managed exception is reported to Lua as an error carrying the full exception
			// text, instead of escaping the native callback.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l) {
		try {
			// There is no checkSelf here because the number is fixed, so reading it needs no
			// object on the stack.
			pushValue(l,20010134);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l) {
		try {
			var self=(C2001_GC_FIGHT_DROPS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l) {
		try {
			var self=(C2001_GC_FIGHT_DROPS)checkSelf(l);
			short v;
			// Stack slot 1 holds the object (read by checkSelf) and slot 2 holds the value being
			// assigned.
			checkType(l,2,out v);
			self.status=(System.Int16)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_rewardList(IntPtr l) {
		try {
			var self=(C2001_GC_FIGHT_DROPS)checkSelf(l);
			pushValue(l,self.rewardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_rewardList(IntPtr l) {
		try {
			var self=(C2001_GC_FIGHT_DROPS)checkSelf(l);
			RewardList[] v;
			checkType(l,2,out v);
			self.rewardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_FIGHT_DROPS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		// This is called last, after every addMember, so the filled member table is complete when
		// the metatable is created.
		createTypeMetatable(l,constructor, typeof(C2001_GC_FIGHT_DROPS),typeof(global::Net.Package.ProtocolBase));
	}
}
