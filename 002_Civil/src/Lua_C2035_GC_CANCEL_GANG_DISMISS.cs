/*
 * Lua binding for the C2035_GC_CANCEL_GANG_DISMISS packet, built on SLua's LuaObject helpers. It
 * offers a constructor, a constant CmdKey and the status and dismissTime fields. Every getter
 * pushes one value and returns 1, and every setter reads slot 2 into its field and returns 0. reg
 * links them by name and sets ProtocolBase as the base type.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_C2035_GC_CANCEL_GANG_DISMISS : LuaObject {
	public Lua_C2035_GC_CANCEL_GANG_DISMISS() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_CANCEL_GANG_DISMISS o = new C2035_GC_CANCEL_GANG_DISMISS();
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
			// The key is a literal in this binding rather than a value read from the packet
			// object.
			pushValue(l, 20351042);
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
			C2035_GC_CANCEL_GANG_DISMISS self=(C2035_GC_CANCEL_GANG_DISMISS)checkSelf(l);
			pushValue(l, self.status);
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
			C2035_GC_CANCEL_GANG_DISMISS self=(C2035_GC_CANCEL_GANG_DISMISS)checkSelf(l);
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
	static public int get_dismissTime(IntPtr l) {
		try {
			C2035_GC_CANCEL_GANG_DISMISS self=(C2035_GC_CANCEL_GANG_DISMISS)checkSelf(l);
			pushValue(l,self.dismissTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_dismissTime(IntPtr l) {
		try {
			C2035_GC_CANCEL_GANG_DISMISS self=(C2035_GC_CANCEL_GANG_DISMISS)checkSelf(l);
			// dismissTime is read as a long. checkType decides what happens to a Lua value that is
			// not a number or does not fit.
			long v;
			checkType(l,2,out v);
			self.dismissTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_CANCEL_GANG_DISMISS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"dismissTime",get_dismissTime,set_dismissTime,true);
		// Runs after all addMember calls, closing the table that getTypeTable opened.
		createTypeMetatable(l,constructor, typeof(C2035_GC_CANCEL_GANG_DISMISS),typeof(Net.Package.ProtocolBase));
	}
}
