/*
 * Makes the C2004_GC_CASE_RELIEF message usable from Lua. The constructor lets scripts create a
 * message object, and two fields, status and reliefSkillId, can be read and written through it. A
 * static CmdKey is also exposed, and it can only be read. reg is the entry point that registers
 * these callbacks under the type's name with ProtocolBase as the parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_CASE_RELIEF : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_CASE_RELIEF o;
			o=new C2004_GC_CASE_RELIEF();
			pushValue(l,o);
			// The new object goes onto the Lua stack as the single return value.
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
			// CmdKey is a static value, so no instance is needed on the stack.
			pushValue(l,C2004_GC_CASE_RELIEF.CmdKey);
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
			// The instance is taken from stack slot 1, and the cast rejects any object of another
			// type.
			C2004_GC_CASE_RELIEF self=(C2004_GC_CASE_RELIEF)checkSelf(l);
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
			C2004_GC_CASE_RELIEF self=(C2004_GC_CASE_RELIEF)checkSelf(l);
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
	static public int get_reliefSkillId(IntPtr l) {
		try {
			C2004_GC_CASE_RELIEF self=(C2004_GC_CASE_RELIEF)checkSelf(l);
			pushValue(l,self.reliefSkillId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_reliefSkillId(IntPtr l) {
		try {
			C2004_GC_CASE_RELIEF self=(C2004_GC_CASE_RELIEF)checkSelf(l);
			// The assigned value in slot 2 is converted to a 32-bit integer before reliefSkillId
			// is replaced.
			System.Int32 v;
			checkType(l,2,out v);
			self.reliefSkillId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_CASE_RELIEF");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// The true flag marks reliefSkillId as an instance property whose getter and setter act on
		// a specific message object.
		addMember(l,"reliefSkillId",get_reliefSkillId,set_reliefSkillId,true);
		// This call finishes registration, so members added after it would not be part of the
		// type.
		createTypeMetatable(l,constructor, typeof(C2004_GC_CASE_RELIEF),typeof(Net.Package.ProtocolBase));
	}
}
