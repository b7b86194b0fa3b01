/*
 * Binds C2004_GC_CAN_TRIGGER_SKILL for Lua scripts. A Lua script constructs it or receives an
 * instance, then reads and writes status, attackId, targetId, triggerSkillId, rootSkillModelId and
 * moduleSkillModelId through the paired callbacks listed in reg. Each callback takes the Lua state
 * l, finds the object at stack index 1 with checkSelf, and either pushes one field or assigns one
 * from index 2. The static CmdKey is read-only. Any exception is passed to luaL_error, so Lua
 * receives it as an error and not as a crash in native code.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_CAN_TRIGGER_SKILL : LuaObject {
	/// <summary>
	/// Needed so the runtime can hand this static method to native Lua as a function pointer when
	/// compiled ahead of time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL o;
			o=new C2004_GC_CAN_TRIGGER_SKILL();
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
			// Returns 1 to tell Lua that one value, the command key, was pushed.
			pushValue(l,C2004_GC_CAN_TRIGGER_SKILL.CmdKey);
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
			// checkSelf takes the object from stack index 1; a wrong type fails the cast and is
			// reported through the catch block.
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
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
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			System.Int16 v;
			// Reads the new value as Int16 to match the status field.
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
	static public int get_attackId(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			pushValue(l,self.attackId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attackId(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			System.Int32 v;
			// All the id fields here are Int32, so each setter reads its Lua argument as a 32-bit
			// integer.
			checkType(l,2,out v);
			self.attackId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetId(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			pushValue(l,self.targetId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetId(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.targetId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_triggerSkillId(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			// Getters push the current field value and report one result.
			pushValue(l,self.triggerSkillId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_triggerSkillId(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.triggerSkillId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rootSkillModelId(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			pushValue(l,self.rootSkillModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rootSkillModelId(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The field changes only after checkType succeeds, so a bad argument leaves the old
			// value in place.
			self.rootSkillModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_moduleSkillModelId(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			pushValue(l,self.moduleSkillModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_moduleSkillModelId(IntPtr l) {
		try {
			C2004_GC_CAN_TRIGGER_SKILL self=(C2004_GC_CAN_TRIGGER_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Setters return 0 because a Lua assignment expects no results.
			self.moduleSkillModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Runs once per Lua state, before scripts touch this type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_CAN_TRIGGER_SKILL");
		// CmdKey is registered static and without a setter, so Lua can read it only.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"attackId",get_attackId,set_attackId,true);
		addMember(l,"targetId",get_targetId,set_targetId,true);
		addMember(l,"triggerSkillId",get_triggerSkillId,set_triggerSkillId,true);
		addMember(l,"rootSkillModelId",get_rootSkillModelId,set_rootSkillModelId,true);
		addMember(l,"moduleSkillModelId",get_moduleSkillModelId,set_moduleSkillModelId,true);
		// Closes the type table that getTypeTable opened and links it to ProtocolBase as its
		// parent type, with constructor as the Lua constructor.
		createTypeMetatable(l,constructor, typeof(C2004_GC_CAN_TRIGGER_SKILL),typeof(Net.Package.ProtocolBase));
	}
}
