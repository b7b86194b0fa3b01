/*
 * Lets Lua scripts create listCorpsAward objects and read or write three fields: awardId as Int64,
 * and awardType and num as Int32. Each getter pushes one value and returns 1, each setter converts
 * the second stack argument and returns 0, and reg links the three names to these wrappers.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listCorpsAward : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listCorpsAward o;
			o=new listCorpsAward();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_awardId(IntPtr l) {
		try {
			listCorpsAward self=(listCorpsAward)checkSelf(l);
			pushValue(l,self.awardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_awardId(IntPtr l) {
		try {
			listCorpsAward self=(listCorpsAward)checkSelf(l);
			// awardId is 64-bit, so this setter reads an Int64, whereas the other two fields of
			// this type read Int32.
			System.Int64 v;
			checkType(l,2,out v);
			self.awardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_awardType(IntPtr l) {
		try {
			listCorpsAward self=(listCorpsAward)checkSelf(l);
			pushValue(l,self.awardType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_awardType(IntPtr l) {
		try {
			listCorpsAward self=(listCorpsAward)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.awardType=v;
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
			listCorpsAward self=(listCorpsAward)checkSelf(l);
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
			listCorpsAward self=(listCorpsAward)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The setter stores the converted value as it is, with no range or sign check, so a
			// zero or negative num is kept unchanged.
			self.num=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listCorpsAward");
		addMember(l,"awardId",get_awardId,set_awardId,true);
		addMember(l,"awardType",get_awardType,set_awardType,true);
		addMember(l,"num",get_num,set_num,true);
		// createTypeMetatable is called last, so the type table already holds all three members
		// when its metatable is built.
		createTypeMetatable(l,constructor, typeof(listCorpsAward),typeof(Net.Package.ProtocolBase));
	}
}
