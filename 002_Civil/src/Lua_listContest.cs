/*
 * Binds listContest to Lua through SLua with two Int32 fields, contestType and isData. Each field
 * has a getter and a setter. Each callback returns how many values it pushed, and each turns
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listContest : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listContest o;
			o=new listContest();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(IntPtr l) {
		try {
			listContest self=(listContest)checkSelf(l);
			pushValue(l,self.contestType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestType(IntPtr l) {
		try {
			listContest self=(listContest)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isData(IntPtr l) {
		try {
			listContest self=(listContest)checkSelf(l);
			// isData is stored as an Int32, so Lua reads it as a number, not a boolean.
			pushValue(l,self.isData);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isData(IntPtr l) {
		try {
			listContest self=(listContest)checkSelf(l);
			System.Int32 v;
			// A Lua value that does not convert to Int32 throws here, so isData keeps its previous
			// value.
			checkType(l,2,out v);
			self.isData=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listContest");
		addMember(l,"contestType",get_contestType,set_contestType,true);
		// The constructor and ProtocolBase parent are attached last, after both members are in the
		// type table.
		addMember(l,"isData",get_isData,set_isData,true);
		createTypeMetatable(l,constructor, typeof(listContest),typeof(Net.Package.ProtocolBase));
	}
}
