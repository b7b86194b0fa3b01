/*
 * Binds the C2001_GC_OUTPUT_REWARD message for Lua with SLua, in the same shape as the
 * C2001_GC_OUTPUT binding: a constructor, a static read-only CmdKey, and getter and setter pairs
 * for status, source and rewardList. reg gathers these into the type table and links it to
 * Net.Package.ProtocolBase. Each callback catches exceptions and raises them as Lua errors with
 * the exception text.
 */
using System;

using LuaInterface;
using SLua;


public class Lua_C2001_GC_OUTPUT_REWARD : LuaObject {
	public Lua_C2001_GC_OUTPUT_REWARD() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Lua reaches this by calling the type itself. It pushes one new message object.
			C2001_GC_OUTPUT_REWARD o = new C2001_GC_OUTPUT_REWARD();
			pushValue(l, o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l, C2001_GC_OUTPUT_REWARD.CmdKey);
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
			// The receiver comes from stack index 1; any other object there fails the cast and
			// becomes a Lua error.
			C2001_GC_OUTPUT_REWARD self = (C2001_GC_OUTPUT_REWARD)checkSelf(l);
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
			C2001_GC_OUTPUT_REWARD self = (C2001_GC_OUTPUT_REWARD)checkSelf(l);
			// status is read as a 16-bit integer, unlike source, which is 32-bit.
			System.Int16 v;
			checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_source(IntPtr l) {
		try {
			C2001_GC_OUTPUT_REWARD self = (C2001_GC_OUTPUT_REWARD)checkSelf(l);
			pushValue(l, self.source);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_source(IntPtr l) {
		try {
			C2001_GC_OUTPUT_REWARD self = (C2001_GC_OUTPUT_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.source = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rewardList(IntPtr l) {
		try {
			C2001_GC_OUTPUT_REWARD self = (C2001_GC_OUTPUT_REWARD)checkSelf(l);
			pushValue(l, self.rewardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rewardList(IntPtr l) {
		try {
			C2001_GC_OUTPUT_REWARD self = (C2001_GC_OUTPUT_REWARD)checkSelf(l);
			RewardList[] v;
			// Argument 2 is read as a RewardList array and replaces the field as a whole. An empty
			// array clears the rewards while leaving the field non-null.
			checkType(l, 2, out v);
			self.rewardList = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_OUTPUT_REWARD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"source",get_source,set_source,true);
		addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		// This call comes after every addMember, so the type table already holds all members when
		// its metatable is created.
		createTypeMetatable(l,constructor, typeof(C2001_GC_OUTPUT_REWARD),typeof(Net.Package.ProtocolBase));
	}
}
