/*
 * Gives Lua access to C2009_GC_FRIEND_ADD_LIST. It provides a constructor, the static CmdKey read
 * through the class, and read-write status and friendMsgList on each instance. The getters push
 * the current field value, and the setters replace the field with whatever slot 2 of the Lua stack
 * converts to. reg records these accessors and links the type to ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_ADD_LIST : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_LIST o;
			o=new C2009_GC_FRIEND_ADD_LIST();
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
			// CmdKey is static, so no checkSelf is needed and the stack arguments are ignored.
			pushValue(l,C2009_GC_FRIEND_ADD_LIST.CmdKey);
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
			C2009_GC_FRIEND_ADD_LIST self=(C2009_GC_FRIEND_ADD_LIST)checkSelf(l);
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
			C2009_GC_FRIEND_ADD_LIST self=(C2009_GC_FRIEND_ADD_LIST)checkSelf(l);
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
	static public int get_friendMsgList(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_LIST self=(C2009_GC_FRIEND_ADD_LIST)checkSelf(l);
			// The whole listFriendMsg array goes to pushValue as one value, so Lua gets a single
			// object rather than one push per element.
			pushValue(l,self.friendMsgList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_friendMsgList(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_LIST self=(C2009_GC_FRIEND_ADD_LIST)checkSelf(l);
			listFriendMsg[] v;
			// The array from slot 2 replaces friendMsgList wholesale; nothing is merged with or
			// appended to the old list.
			checkType(l,2,out v);
			self.friendMsgList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_GC_FRIEND_ADD_LIST");
		// Registered without a setter and as non-instance, so CmdKey is read from the type and
		// cannot be assigned from Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"friendMsgList",get_friendMsgList,set_friendMsgList,true);
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_ADD_LIST),typeof(Net.Package.ProtocolBase));
	}
}
