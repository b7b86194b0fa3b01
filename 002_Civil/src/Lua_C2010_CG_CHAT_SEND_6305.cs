/*
 * Binds C2010_CG_CHAT_SEND_6305 for Lua scripts under SLua, so a script can create one and assign
 * msgType and msgContent. reg opens the type table and adds both fields as instance properties
 * backed by the get_/set_ pairs. It then builds the metatable with constructor and the
 * ProtocolBase parent. Each callback takes its object from the Lua stack.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2010_CG_CHAT_SEND_6305 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2010_CG_CHAT_SEND_6305 o;
			o=new C2010_CG_CHAT_SEND_6305();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception's full text, stack trace included, is raised as a Lua error, so the
			// script sees why construction failed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_msgType(IntPtr l) {
		try {
			C2010_CG_CHAT_SEND_6305 self=(C2010_CG_CHAT_SEND_6305)checkSelf(l);
			pushValue(l,self.msgType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_msgType(IntPtr l) {
		try {
			C2010_CG_CHAT_SEND_6305 self=(C2010_CG_CHAT_SEND_6305)checkSelf(l);
			System.Byte v;
			// Argument 1 is the object and argument 2 is the value being assigned, read as a Byte.
			checkType(l,2,out v);
			self.msgType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_msgContent(IntPtr l) {
		try {
			C2010_CG_CHAT_SEND_6305 self=(C2010_CG_CHAT_SEND_6305)checkSelf(l);
			pushValue(l,self.msgContent);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_msgContent(IntPtr l) {
		try {
			C2010_CG_CHAT_SEND_6305 self=(C2010_CG_CHAT_SEND_6305)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.msgContent=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2010_CG_CHAT_SEND_6305");
		addMember(l,"msgType",get_msgType,set_msgType,true);
		addMember(l,"msgContent",get_msgContent,set_msgContent,true);
		createTypeMetatable(l,constructor, typeof(C2010_CG_CHAT_SEND_6305),typeof(Net.Package.ProtocolBase));
	}
}
