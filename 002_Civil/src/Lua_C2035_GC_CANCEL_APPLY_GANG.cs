/*
 * Makes the C2035_GC_CANCEL_APPLY_GANG packet usable from Lua. A Lua call creates it through
 * constructor, reads and writes status and id through getter and setter pairs, and reads CmdKey as
 * a fixed value. reg ties these functions to names in the type table and finishes with the
 * metatable, whose base type is ProtocolBase.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_C2035_GC_CANCEL_APPLY_GANG : LuaObject {
	public Lua_C2035_GC_CANCEL_APPLY_GANG() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_CANCEL_APPLY_GANG o = new C2035_GC_CANCEL_APPLY_GANG();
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
			pushValue(l, 20351082);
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
			C2035_GC_CANCEL_APPLY_GANG self=(C2035_GC_CANCEL_APPLY_GANG)checkSelf(l);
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
			C2035_GC_CANCEL_APPLY_GANG self=(C2035_GC_CANCEL_APPLY_GANG)checkSelf(l);
			short v;
			// The new value is in stack slot 2, since slot 1 holds the packet itself. checkType
			// reads it as a short to match status.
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
	static public int get_id(IntPtr l) {
		try {
			C2035_GC_CANCEL_APPLY_GANG self=(C2035_GC_CANCEL_APPLY_GANG)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C2035_GC_CANCEL_APPLY_GANG self=(C2035_GC_CANCEL_APPLY_GANG)checkSelf(l);
			long v;
			// id is read as a long, the same width as gangId in the apply packet, not as an int.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_CANCEL_APPLY_GANG");
		// CmdKey gets a null setter and false as the last flag, unlike the instance fields below,
		// since its getter never touches self.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_CANCEL_APPLY_GANG),typeof(Net.Package.ProtocolBase));
	}
}
