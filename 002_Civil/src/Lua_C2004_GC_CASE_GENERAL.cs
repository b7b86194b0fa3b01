/*
 * Binds the C2004_GC_CASE_GENERAL message for Lua the same way as the other message bindings. It
 * has a static CmdKey plus status, generalSkillId and nextTime fields that scripts can read and
 * write on an instance. Getters push one field value and return 1. Setters convert argument 2 to
 * the field's .NET type, store it and return 0. reg must run for Lua to see any of this, because
 * it builds the type table, adds every member and then creates the metatable from it.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_CASE_GENERAL : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_CASE_GENERAL o;
			o=new C2004_GC_CASE_GENERAL();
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
			// CmdKey is read from the class itself, so this getter never looks at a self argument
			// on the stack.
			pushValue(l,C2004_GC_CASE_GENERAL.CmdKey);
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
			// A wrong or missing self in slot 1 fails the cast. The Lua caller then gets an error
			// instead of a value.
			C2004_GC_CASE_GENERAL self=(C2004_GC_CASE_GENERAL)checkSelf(l);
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
			C2004_GC_CASE_GENERAL self=(C2004_GC_CASE_GENERAL)checkSelf(l);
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
	static public int get_generalSkillId(IntPtr l) {
		try {
			C2004_GC_CASE_GENERAL self=(C2004_GC_CASE_GENERAL)checkSelf(l);
			pushValue(l,self.generalSkillId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_generalSkillId(IntPtr l) {
		try {
			C2004_GC_CASE_GENERAL self=(C2004_GC_CASE_GENERAL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// generalSkillId is taken as a 32-bit integer, while status is taken as a 16-bit one.
			self.generalSkillId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_nextTime(IntPtr l) {
		try {
			C2004_GC_CASE_GENERAL self=(C2004_GC_CASE_GENERAL)checkSelf(l);
			pushValue(l,self.nextTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_nextTime(IntPtr l) {
		try {
			C2004_GC_CASE_GENERAL self=(C2004_GC_CASE_GENERAL)checkSelf(l);
			// nextTime is the only field here read as a 64-bit integer. A Lua number assigned to
			// it is converted to Int64 before the store.
			System.Int64 v;
			checkType(l,2,out v);
			self.nextTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_CASE_GENERAL");
		// The false flag and missing setter make CmdKey a static, read-only member. The other
		// three members are instance properties with both accessors.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"generalSkillId",get_generalSkillId,set_generalSkillId,true);
		addMember(l,"nextTime",get_nextTime,set_nextTime,true);
		// The metatable is created only after every addMember call, and it links this type to
		// ProtocolBase so inherited members resolve through the base type.
		createTypeMetatable(l,constructor, typeof(C2004_GC_CASE_GENERAL),typeof(Net.Package.ProtocolBase));
	}
}
