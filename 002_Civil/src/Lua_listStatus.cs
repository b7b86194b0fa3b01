/*
 * Binds listStatus for Lua: reg registers its single state field, read and written as a Byte
 * through get_state and set_state, in the "listStatus" type table, with constructor making new
 * default instances and ProtocolBase as parent.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listStatus : LuaObject {
	public Lua_listStatus() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listStatus o;
			o=new listStatus();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			listStatus self=(listStatus)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			listStatus self=(listStatus)checkSelf(l);
			System.Byte v;
			// The value at stack index 2 is read as a Byte, so the stored state lies in the range
			// 0 to 255.
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listStatus");
		addMember(l,"state",get_state,set_state,true);
		createTypeMetatable(l,constructor, typeof(listStatus),typeof(Net.Package.ProtocolBase));
	}
}
