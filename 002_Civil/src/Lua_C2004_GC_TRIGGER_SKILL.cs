/*
 * Gives Lua scripts access to the C2004_GC_TRIGGER_SKILL message class through SLua: a
 * constructor, a read-only CmdKey, and get and set callbacks for status and five int identifiers.
 * Each callback reads its receiver and arguments from the Lua stack behind l, pushes any result
 * and returns the number of values pushed. reg must run before scripts use the type, because only
 * then do the property names map to these callbacks. Any exception inside a callback is caught and
 * reported to the script as a Lua error holding the exception text.
 */
using UnityEngine;
using SLua;
using System;
using Net.Package;
public class Lua_C2004_GC_TRIGGER_SKILL : LuaObject {
	public Lua_C2004_GC_TRIGGER_SKILL() {}

	/// <summary>
	/// Runs when the type is called from Lua. It pushes one newly created message and returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL o;
			o=new C2004_GC_TRIGGER_SKILL();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// Pushes the constant 20041054 without consulting the stack; the value differs from the one in
	/// the C2004_GC_TRIGGER binding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20041054);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// The cast after checkSelf throws when slot 1 holds some other type, and the catch reports
	/// that to the script as a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// Reads the receiver from slot 1 and the new value from slot 2. It returns 0 since nothing is
	/// pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			short v;
			// A conversion failure here throws before the assignment, so status is left unchanged.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_attackId(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			pushValue(l,self.attackId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_attackId(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.attackId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_targetId(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			pushValue(l,self.targetId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_targetId(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.targetId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_triggerSkillId(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			pushValue(l,self.triggerSkillId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_triggerSkillId(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.triggerSkillId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_rootSkillModelId(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			pushValue(l,self.rootSkillModelId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_rootSkillModelId(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.rootSkillModelId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_moduleSkillModelId(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			pushValue(l,self.moduleSkillModelId);
			return 1;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_moduleSkillModelId(IntPtr l) {
		try {
			C2004_GC_TRIGGER_SKILL self=(C2004_GC_TRIGGER_SKILL)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.moduleSkillModelId=v;
			return 0;
		}
		catch(Exception e) {LuaDLL.luaL_error(l, e.ToString());return 0;}
	}
	/// <summary>
	/// Fills the type table in order: getTypeTable opens it, addMember adds each property, and
	/// createTypeMetatable seals it with the constructor and the parent type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_TRIGGER_SKILL");
		// No setter is given, so CmdKey is read-only from Lua. The false flag sets it apart from
		// the per-instance data fields registered with true.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"attackId",get_attackId,set_attackId,true);
		addMember(l,"targetId",get_targetId,set_targetId,true);
		addMember(l,"triggerSkillId",get_triggerSkillId,set_triggerSkillId,true);
		addMember(l,"rootSkillModelId",get_rootSkillModelId,set_rootSkillModelId,true);
		addMember(l,"moduleSkillModelId",get_moduleSkillModelId,set_moduleSkillModelId,true);
		// ProtocolBase is named as the parent, linking this binding to the base class binding.
		createTypeMetatable(l,constructor, typeof(C2004_GC_TRIGGER_SKILL),typeof(ProtocolBase));
	}
}
