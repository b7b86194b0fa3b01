/*
 * Lets Lua create C2076_GC_GET_CONTEST_IS_STARTING and reach its static CmdKey plus its instance
 * fields status and isStart. Instance accessors fetch the message with checkSelf. Getters push one
 * value, and setters read a typed value from stack slot 2. reg registers CmdKey as static and
 * read-only and the two fields as read-write instance members, then builds the metatable with
 * ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2076_GC_GET_CONTEST_IS_STARTING : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_IS_STARTING o;
			o=new C2076_GC_GET_CONTEST_IS_STARTING();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the static CmdKey straight from the type, so no message object has to be on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2076_GC_GET_CONTEST_IS_STARTING.CmdKey);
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
			C2076_GC_GET_CONTEST_IS_STARTING self=(C2076_GC_GET_CONTEST_IS_STARTING)checkSelf(l);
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
			C2076_GC_GET_CONTEST_IS_STARTING self=(C2076_GC_GET_CONTEST_IS_STARTING)checkSelf(l);
			// status is converted to Int16 here, narrower than the Int32 used for isStart.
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
	static public int get_isStart(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_IS_STARTING self=(C2076_GC_GET_CONTEST_IS_STARTING)checkSelf(l);
			pushValue(l,self.isStart);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isStart(IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_IS_STARTING self=(C2076_GC_GET_CONTEST_IS_STARTING)checkSelf(l);
			// isStart is an Int32, so Lua code sets it with a number rather than a boolean.
			System.Int32 v;
			checkType(l,2,out v);
			self.isStart=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2076_GC_GET_CONTEST_IS_STARTING");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"isStart",get_isStart,set_isStart,true);
		createTypeMetatable(l,constructor, typeof(C2076_GC_GET_CONTEST_IS_STARTING),typeof(Net.Package.ProtocolBase));
	}
}
