/*
 * Binds listActivitys for Lua through SLua in the same shape as the other bindings. reg registers
 * an instance property pair for each of its two fields. Each accessor fetches the receiver from
 * slot 1, reads or writes one field, and reports how many values it returned.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_listActivitys : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			listActivitys o;
			o=new listActivitys();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_activityId(IntPtr l) {
		try {
			listActivitys self=(listActivitys)checkSelf(l);
			pushValue(l,self.activityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l) {
		try {
			listActivitys self=(listActivitys)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.activityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_state(IntPtr l) {
		try {
			listActivitys self=(listActivitys)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			listActivitys self=(listActivitys)checkSelf(l);
			byte v;
			// state is a byte field, so the value at slot 2 is read with the byte overload, unlike
			// the int read for activityId.
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listActivitys");
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"state",get_state,set_state,true);
		// Passing the constructor here is what lets Lua create a new listActivitys by calling the
		// type.
		createTypeMetatable(l,constructor, typeof(listActivitys),typeof(Net.Package.ProtocolBase));
	}
}
