/*
 * Lets Lua scripts create and edit C2004_GC_PUSH_SKILL messages through SLua. reg builds the type
 * table, adds a read-only CmdKey and one getter/setter pair per data field, then closes the table
 * with createTypeMetatable, naming Net.Package.ProtocolBase as the base type. When Lua reads or
 * writes a field, one static callback runs: it takes the message from stack slot 1, touches a
 * single field and returns how many values it left on the Lua stack. An exception inside a
 * callback is turned into a Lua error instead of leaving the native call.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_PUSH_SKILL : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as a LuaCSFunction that the native Lua runtime may call
	/// back into, which ahead-of-time compiled builds need; each callback in this class carries it
	/// for that reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL o;
			o=new C2004_GC_PUSH_SKILL();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Raises a Lua error whose message is e.ToString(), which holds the exception type,
			// message and stack trace, so the failure shows up in the calling script.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2004_GC_PUSH_SKILL.CmdKey);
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
			// checkSelf reads the object at slot 1; the cast throws if that object is not a
			// C2004_GC_PUSH_SKILL, and the catch below reports that as a Lua error.
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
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
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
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
	static public int get_rootSkillId(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			pushValue(l,self.rootSkillId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rootSkillId(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rootSkillId=v;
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
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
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
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rootSkillModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_currentSkillModelId(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			pushValue(l,self.currentSkillModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_currentSkillModelId(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.currentSkillModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ownerId(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			pushValue(l,self.ownerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ownerId(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.ownerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ownerX(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			pushValue(l,self.ownerX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ownerX(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			// ownerX and ownerY are Single fields, so an assigned Lua number keeps only float
			// precision once stored.
			System.Single v;
			checkType(l,2,out v);
			self.ownerX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ownerY(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			pushValue(l,self.ownerY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ownerY(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.ownerY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_triggerId(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			pushValue(l,self.triggerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_triggerId(IntPtr l) {
		try {
			C2004_GC_PUSH_SKILL self=(C2004_GC_PUSH_SKILL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.triggerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table that the addMember calls fill, and createTypeMetatable finishes
	/// it, so a new member must be added between those two calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_PUSH_SKILL");
		// A null setter together with false registers CmdKey as a read-only static member; each
		// instance field below passes both accessors and true.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"rootSkillId",get_rootSkillId,set_rootSkillId,true);
		addMember(l,"rootSkillModelId",get_rootSkillModelId,set_rootSkillModelId,true);
		addMember(l,"currentSkillModelId",get_currentSkillModelId,set_currentSkillModelId,true);
		addMember(l,"ownerId",get_ownerId,set_ownerId,true);
		addMember(l,"ownerX",get_ownerX,set_ownerX,true);
		addMember(l,"ownerY",get_ownerY,set_ownerY,true);
		addMember(l,"triggerId",get_triggerId,set_triggerId,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_PUSH_SKILL),typeof(Net.Package.ProtocolBase));
	}
}
