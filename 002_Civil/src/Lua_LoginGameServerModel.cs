/*
 * Exposes LoginGameServerModel to Lua through its static Instance and two instance methods. Init
 * takes no arguments, and CG_SERVER_ID takes a 16-bit argument. Scripts get the object from
 * Instance and call the methods on it, because no Lua constructor is registered.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_LoginGameServerModel : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Init(IntPtr l) {
		try {
			LoginGameServerModel self=(LoginGameServerModel)checkSelf(l);
			self.Init();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CG_SERVER_ID(IntPtr l) {
		try {
			LoginGameServerModel self=(LoginGameServerModel)checkSelf(l);
			System.Int16 a1;
			// The argument at slot 2 is converted to Int16, a 16-bit value.
			checkType(l,2,out a1);
			self.CG_SERVER_ID(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Instance(IntPtr l) {
		try {
			// Instance is static, so no checkSelf is needed; the getter just pushes the shared
			// object.
			pushValue(l,LoginGameServerModel.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LoginGameServerModel");
		addMember(l,Init);
		addMember(l,CG_SERVER_ID);
		// false registers Instance on the class table rather than on objects, and the null setter
		// makes it read-only.
		addMember(l,"Instance",get_Instance,null,false);
		// Passing null for the constructor registers no way for Lua to create the model.
		createTypeMetatable(l,null, typeof(LoginGameServerModel));
	}
}
