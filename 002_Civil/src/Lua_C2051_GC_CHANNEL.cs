/*
 * Gives Lua access to the C2051_GC_CHANNEL protocol class: a constructor, the static CmdKey
 * through a getter only, and the read-write fields status and channelDunList. reg registers these
 * names and sets Net.Package.ProtocolBase as the parent metatable, so base-class members remain
 * reachable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2051_GC_CHANNEL : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2051_GC_CHANNEL o;
			o=new C2051_GC_CHANNEL();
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
			// Pushes the class-level CmdKey without reading the stack arguments, so it gives the
			// same value whatever object it is read through.
			pushValue(l,C2051_GC_CHANNEL.CmdKey);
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
			C2051_GC_CHANNEL self=(C2051_GC_CHANNEL)checkSelf(l);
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
			C2051_GC_CHANNEL self=(C2051_GC_CHANNEL)checkSelf(l);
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
	static public int get_channelDunList(IntPtr l) {
		try {
			C2051_GC_CHANNEL self=(C2051_GC_CHANNEL)checkSelf(l);
			pushValue(l,self.channelDunList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_channelDunList(IntPtr l) {
		try {
			C2051_GC_CHANNEL self=(C2051_GC_CHANNEL)checkSelf(l);
			listChannelDun[] v;
			// The whole listChannelDun array is taken from argument 2 and replaces the field in
			// one assignment. No per-element setter exists in this binding.
			checkType(l,2,out v);
			self.channelDunList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2051_GC_CHANNEL");
		// No setter is passed for CmdKey, so Lua has no callback for assigning it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"channelDunList",get_channelDunList,set_channelDunList,true);
		createTypeMetatable(l,constructor, typeof(C2051_GC_CHANNEL),typeof(Net.Package.ProtocolBase));
	}
}
