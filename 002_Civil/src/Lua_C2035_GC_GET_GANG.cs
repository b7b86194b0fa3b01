/*
 * Exposes C2035_GC_GET_GANG to Lua through a constructor, a constant CmdKey, and a getter and
 * setter pair for each of thirteen fields, from status and gangNotice to cont. Getters take the
 * instance from stack slot 1 via checkSelf, push one field and return 1. Setters also read slot 2
 * with checkType in the field's own C# type, assign it, and return 0 because nothing is pushed.
 * Every callback wraps its work in try/catch and reports failures through luaL_error. reg must be
 * called on the Lua state to publish these callbacks before scripts can use the type.
 */
using LuaInterface;
using SLua;
using System;
using UnityEngine;
using Net.Package;
public class Lua_C2035_GC_GET_GANG : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_GET_GANG o;
			o=new C2035_GC_GET_GANG();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20351004);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// checkSelf takes the object at stack slot 1, and the cast throws if that object is
			// some other type, which the catch below turns into a Lua error.
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			// checkType is called with an Int16 out variable, so the Lua value is converted to the
			// field's 16-bit type before assignment. The setter returns 0 since it leaves nothing
			// on the stack.
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangNotice(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.gangNotice);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangNotice(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.gangNotice=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_job(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.job);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_job(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.Byte v;
			// job and isApply both use System.Byte, so both setters convert the Lua value to a
			// single byte; isApply is a byte here, not a bool.
			checkType(l,2,out v);
			self.job=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isApply(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.isApply);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isApply(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.isApply=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_dismissTime(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.dismissTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_dismissTime(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			// dismissTime is converted as an Int64, the same width used for gangId further down.
			self.dismissTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// MonoPInvokeCallbackAttribute is the full name of the attribute the other callbacks spell as
	/// MonoPInvokeCallback, so gangId is marked the same way for native callback use.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangId(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.gangId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangId(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.gangId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// iconId and gangLevel use Int32, while gangNum and gangMaxNum below use Int16, so
			// each setter declares v with its own field's type.
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangName(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.gangName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangName(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.gangName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangLevel(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.gangLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangLevel(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gangLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leaderName(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.leaderName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leaderName(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.leaderName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangNum(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.gangNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangNum(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			// Setting gangNum does not check it against gangMaxNum, because each setter writes
			// only its own field.
			self.gangNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangMaxNum(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.gangMaxNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangMaxNum(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.gangMaxNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cont(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			pushValue(l,self.cont);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cont(IntPtr l) {
		try {
			C2035_GC_GET_GANG self=(C2035_GC_GET_GANG)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// cont is the last field in reg's list, and like the others its setter assigns the
			// value without any range check.
			self.cont=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the table named after the C# type, the addMember calls fill it, and
		// createTypeMetatable finishes it, so new members must be added between those two calls.
		getTypeTable(l,"C2035_GC_GET_GANG");
		// The true flag marks instance members reached through an object. CmdKey's false flag and
		// null setter make it a read-only value on the type.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangNotice",get_gangNotice,set_gangNotice,true);
		addMember(l,"job",get_job,set_job,true);
		addMember(l,"isApply",get_isApply,set_isApply,true);
		addMember(l,"dismissTime",get_dismissTime,set_dismissTime,true);
		addMember(l,"gangId",get_gangId,set_gangId,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"gangLevel",get_gangLevel,set_gangLevel,true);
		addMember(l,"leaderName",get_leaderName,set_leaderName,true);
		addMember(l,"gangNum",get_gangNum,set_gangNum,true);
		addMember(l,"gangMaxNum",get_gangMaxNum,set_gangMaxNum,true);
		addMember(l,"cont",get_cont,set_cont,true);
		// Passing ProtocolBase as the base type lets Lua look up members not listed here on the
		// base class binding. constructor becomes the callable for creating new instances from
		// Lua.
		createTypeMetatable(l,constructor, typeof(C2035_GC_GET_GANG),typeof(Net.Package.ProtocolBase));
	}
}
