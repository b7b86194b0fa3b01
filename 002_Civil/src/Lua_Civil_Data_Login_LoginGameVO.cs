/*
 * Lua binding for LoginGameVO that exposes the type's methods and two properties to Lua. Each
 * static callback gets the Lua state and reads the target object with checkSelf. It takes
 * arguments from stack slot 2 onward, calls the matching member and pushes any result back to Lua.
 * Every callback turns a thrown exception into a Lua error through luaL_error. reg has to run
 * while bindings are set up so that Lua can see these callbacks under the type's name.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Civil_Data_Login_LoginGameVO : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Civil.Data.Login.LoginGameVO o;
			o=new Civil.Data.Login.LoginGameVO();
			pushValue(l,o);
			// Returning 1 tells Lua that one value, the new object, was pushed as the call's
			// result.
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetRoles(IntPtr l) {
		try {
			Civil.Data.Login.LoginGameVO self=(Civil.Data.Login.LoginGameVO)checkSelf(l);
			C2001_GC_PLAYER a1;
			// Slot 1 holds the object itself, so the first real argument is read from slot 2.
			checkType<C2001_GC_PLAYER>(l,2,out a1);
			var ret=self.SetRoles(a1);
			// The value returned by SetRoles is pushed, which is why this callback reports one
			// result where CreatRoles reports none.
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int CreatRoles(IntPtr l) {
		try {
			Civil.Data.Login.LoginGameVO self=(Civil.Data.Login.LoginGameVO)checkSelf(l);
			C2001_GC_CREATE a1;
			checkType<C2001_GC_CREATE>(l,2,out a1);
			self.CreatRoles(a1);
			// Returning 0 means no values go back to Lua, because CreatRoles returns nothing.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			Civil.Data.Login.LoginGameVO self=(Civil.Data.Login.LoginGameVO)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.Dispose(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gameKey(IntPtr l) {
		try {
			Civil.Data.Login.LoginGameVO self=(Civil.Data.Login.LoginGameVO)checkSelf(l);
			pushValue(l,self.gameKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gameKey(IntPtr l) {
		try {
			Civil.Data.Login.LoginGameVO self=(Civil.Data.Login.LoginGameVO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gameKey=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_Role(IntPtr l) {
		try {
			Civil.Data.Login.LoginGameVO self=(Civil.Data.Login.LoginGameVO)checkSelf(l);
			pushValue(l,self.Role);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_Role(IntPtr l) {
		try {
			Civil.Data.Login.LoginGameVO self=(Civil.Data.Login.LoginGameVO)checkSelf(l);
			Civil.Data.Login.LoginGameVO.PlayerRole v;
			checkType<Civil.Data.Login.LoginGameVO.PlayerRole>(l,2,out v);
			self.Role=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Civil.Data.Login.LoginGameVO");
		addMember(l,SetRoles);
		addMember(l,CreatRoles);
		addMember(l,Dispose);
		// Each property is registered with its getter and setter pair, so reads and writes from
		// Lua go through get_gameKey and set_gameKey.
		addMember(l,"gameKey",get_gameKey,set_gameKey,true);
		addMember(l,"Role",get_Role,set_Role,true);
		// Passes constructor as what Lua calls to create an instance, together with this type and
		// the IDispose type.
		createTypeMetatable(l,constructor, typeof(Civil.Data.Login.LoginGameVO),typeof(IDispose));
	}
}
