/*
 * Exposes C2035_CG_HANDLE_APPLYES_1011 to Lua with two properties, a long playerId and a byte
 * isAgree. reg registers both accessor pairs and then creates the metatable with ProtocolBase as
 * parent. Each getter pushes one value and returns 1. Each setter reads slot 2 into the field's
 * exact type and returns 0. Failures in any of them surface in Lua as errors.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_C2035_CG_HANDLE_APPLYES_1011 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_HANDLE_APPLYES_1011");
		addMember(l,"playerId",get_playerId,set_playerId,true);
		// isAgree goes through the same instance-member path as playerId, with its own getter and
		// setter.
		addMember(l,"isAgree",get_isAgree,set_isAgree,true);
		createTypeMetatable(l, constructor, typeof(C2035_CG_HANDLE_APPLYES_1011),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_HANDLE_APPLYES_1011 o;
			o=new C2035_CG_HANDLE_APPLYES_1011();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C2035_CG_HANDLE_APPLYES_1011 self=(C2035_CG_HANDLE_APPLYES_1011)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2035_CG_HANDLE_APPLYES_1011 self=(C2035_CG_HANDLE_APPLYES_1011)checkSelf(l);
			// playerId is read as a 64-bit long, so Lua can pass values beyond the int range.
			long v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isAgree(IntPtr l) {
		try {
			C2035_CG_HANDLE_APPLYES_1011 self=(C2035_CG_HANDLE_APPLYES_1011)checkSelf(l);
			pushValue(l,self.isAgree);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isAgree(IntPtr l) {
		try {
			C2035_CG_HANDLE_APPLYES_1011 self=(C2035_CG_HANDLE_APPLYES_1011)checkSelf(l);
			// isAgree is stored as a byte, so the Lua value is converted to that narrow type
			// rather than to a bool.
			byte v;
			checkType(l,2,out v);
			self.isAgree=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
