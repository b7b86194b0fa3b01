using System;
using LuaInterface;
using SLua;
public class Lua_C2010_CG_RESPONSE_FAST_CHAT_6313 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2010_CG_RESPONSE_FAST_CHAT_6313 o;
			o=new C2010_CG_RESPONSE_FAST_CHAT_6313();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			C2010_CG_RESPONSE_FAST_CHAT_6313 self=(C2010_CG_RESPONSE_FAST_CHAT_6313)checkSelf(l);
			pushValue(l,self.id);
			// Getters return 1, the number of values left on the Lua stack.
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C2010_CG_RESPONSE_FAST_CHAT_6313 self=(C2010_CG_RESPONSE_FAST_CHAT_6313)checkSelf(l);
			System.Int64 v;
			// Reads the assigned Lua value at stack slot 2 as a 64-bit integer.
			checkType(l,2,out v);
			self.id=v;
			// Returning 0 tells Lua the assignment yields no result.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2010_CG_RESPONSE_FAST_CHAT_6313");
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(C2010_CG_RESPONSE_FAST_CHAT_6313),typeof(Net.Package.ProtocolBase));
	}
}
