/*
 * Exposes listCanTrigger to Lua as a type with four readable and writable int fields: a target id,
 * a trigger skill id and two skill model ids. reg fills the type table with one getter and setter
 * per field and only then creates the metatable, which names the constructor and ProtocolBase as
 * parent. Each accessor finds its object through checkSelf at stack slot 1. Getters return 1 for
 * the value they push, and setters return 0. Any exception is reported to Lua as an error with its
 * text.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_listCanTrigger : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"listCanTrigger");
		addMember(l,"targetId",get_targetId,set_targetId,true);
		addMember(l,"triggerSkillId",get_triggerSkillId,set_triggerSkillId,true);
		addMember(l,"rootSkillModelId",get_rootSkillModelId,set_rootSkillModelId,true);
		addMember(l,"moduleSkillModelId",get_moduleSkillModelId,set_moduleSkillModelId,true);
		// Calling this before all the addMember calls would leave fields out of the metatable, so
		// the order must be kept when fields are added.
		createTypeMetatable(l,constructor, typeof(listCanTrigger),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listCanTrigger o;
			// Lua arguments are ignored, so all four ids start at their default values until
			// scripts assign them.
			o=new listCanTrigger();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_targetId(IntPtr l) {
		try {
			// If slot 1 does not hold a listCanTrigger, the cast throws and the catch raises a Lua
			// error instead of pushing a value.
			listCanTrigger self=(listCanTrigger)checkSelf(l);
			pushValue(l, self.targetId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_triggerSkillId(IntPtr l) {
		try {
			listCanTrigger self=(listCanTrigger)checkSelf(l);
			pushValue(l, self.triggerSkillId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_rootSkillModelId(IntPtr l) {
		try {
			listCanTrigger self=(listCanTrigger)checkSelf(l);
			pushValue(l, self.rootSkillModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_moduleSkillModelId(IntPtr l) {
		try {
			listCanTrigger self=(listCanTrigger)checkSelf(l);
			pushValue(l, self.moduleSkillModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_targetId(IntPtr l) {
		try {
			listCanTrigger self=(listCanTrigger)checkSelf(l);
			int v;
			// The new value is read from slot 2 as an int; slot 1 holds the object being changed.
			checkType(l,2,out v);
			self.targetId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_triggerSkillId(IntPtr l) {
		try {
			listCanTrigger self=(listCanTrigger)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.triggerSkillId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_rootSkillModelId(IntPtr l) {
		try {
			listCanTrigger self=(listCanTrigger)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.rootSkillModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_moduleSkillModelId(IntPtr l) {
		try {
			listCanTrigger self=(listCanTrigger)checkSelf(l);
			int v;
			// As in the other setters, no check ties moduleSkillModelId to rootSkillModelId; each
			// field is stored independently.
			checkType(l,2,out v);
			self.moduleSkillModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
