/*
 * Lua binding for C2029_GC_EMAIL_NUM. The constructor pushes a new instance. Getters push one
 * field and return 1. Setters read argument 2 into the field's exact type and return 0, because
 * they push nothing. reg registers the static CmdKey without a setter, plus the instance fields
 * status (Int16) and num (Int32), then links the type to ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2029_GC_EMAIL_NUM : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2029_GC_EMAIL_NUM o;
			o=new C2029_GC_EMAIL_NUM();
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
			// CmdKey is read from the type, not from an instance, so Lua can read it without
			// constructing a message.
			pushValue(l,C2029_GC_EMAIL_NUM.CmdKey);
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
			C2029_GC_EMAIL_NUM self=(C2029_GC_EMAIL_NUM)checkSelf(l);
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
			C2029_GC_EMAIL_NUM self=(C2029_GC_EMAIL_NUM)checkSelf(l);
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
	static public int get_num(IntPtr l) {
		try {
			C2029_GC_EMAIL_NUM self=(C2029_GC_EMAIL_NUM)checkSelf(l);
			pushValue(l,self.num);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_num(IntPtr l) {
		try {
			C2029_GC_EMAIL_NUM self=(C2029_GC_EMAIL_NUM)checkSelf(l);
			System.Int32 v;
			// checkType converts the Lua value to Int32 before the field is touched, so if it
			// throws, num keeps its old value.
			checkType(l,2,out v);
			self.num=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2029_GC_EMAIL_NUM");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"num",get_num,set_num,true);
		createTypeMetatable(l,constructor, typeof(C2029_GC_EMAIL_NUM),typeof(Net.Package.ProtocolBase));
	}
}
