/*
 * Binds C2035_GC_PUSH_JOB for Lua, with the static CmdKey and five instance properties: status,
 * playerId, job, leaderName and leaderLevel. Every getter and setter has the same shape. checkSelf
 * fetches the wrapped object, then either pushValue sends one field to Lua and returns 1, or
 * checkType reads argument 2 into the field's C# type and returns 0. reg wires each name to its
 * pair and gives the type ProtocolBase as its parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2035_GC_PUSH_JOB : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_PUSH_JOB o;
			o=new C2035_GC_PUSH_JOB();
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
			pushValue(l,C2035_GC_PUSH_JOB.CmdKey);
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
			C2035_GC_PUSH_JOB self=(C2035_GC_PUSH_JOB)checkSelf(l);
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
			C2035_GC_PUSH_JOB self=(C2035_GC_PUSH_JOB)checkSelf(l);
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
	static public int get_playerId(IntPtr l) {
		try {
			C2035_GC_PUSH_JOB self=(C2035_GC_PUSH_JOB)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2035_GC_PUSH_JOB self=(C2035_GC_PUSH_JOB)checkSelf(l);
			// playerId is read as a 64-bit integer, wider than any other numeric field in this
			// binding.
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_job(IntPtr l) {
		try {
			C2035_GC_PUSH_JOB self=(C2035_GC_PUSH_JOB)checkSelf(l);
			pushValue(l,self.job);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_job(IntPtr l) {
		try {
			C2035_GC_PUSH_JOB self=(C2035_GC_PUSH_JOB)checkSelf(l);
			// job is declared as a Byte, so the field holds a number from 0 to 255.
			System.Byte v;
			checkType(l,2,out v);
			self.job=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_leaderName(IntPtr l) {
		try {
			C2035_GC_PUSH_JOB self=(C2035_GC_PUSH_JOB)checkSelf(l);
			pushValue(l,self.leaderName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_leaderName(IntPtr l) {
		try {
			C2035_GC_PUSH_JOB self=(C2035_GC_PUSH_JOB)checkSelf(l);
			// leaderName arrives from argument 2 as a System.String and replaces the stored
			// reference.
			System.String v;
			checkType(l,2,out v);
			self.leaderName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_leaderLevel(IntPtr l) {
		try {
			C2035_GC_PUSH_JOB self=(C2035_GC_PUSH_JOB)checkSelf(l);
			pushValue(l,self.leaderLevel);
			// Getters return 1 because exactly one value, the field, is left on the Lua stack.
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_leaderLevel(IntPtr l) {
		try {
			C2035_GC_PUSH_JOB self=(C2035_GC_PUSH_JOB)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.leaderLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2035_GC_PUSH_JOB");
		// A null setter and false make CmdKey a read-only static member. The five fields after it
		// are read-write instance members.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"job",get_job,set_job,true);
		addMember(l,"leaderName",get_leaderName,set_leaderName,true);
		addMember(l,"leaderLevel",get_leaderLevel,set_leaderLevel,true);
		// Passing ProtocolBase as the parent lets Lua lookups that miss here fall through to the
		// base type's bindings.
		createTypeMetatable(l,constructor, typeof(C2035_GC_PUSH_JOB),typeof(Net.Package.ProtocolBase));
	}
}
