/*
 * Publishes listCorpsTech to Lua via SLua with two properties, corpsTechId as Int64 and stat as
 * Byte, and a constructor that takes no arguments. reg registers both wrapper pairs as instance
 * members and names ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listCorpsTech : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listCorpsTech o;
			o=new listCorpsTech();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_corpsTechId(IntPtr l) {
		try {
			listCorpsTech self=(listCorpsTech)checkSelf(l);
			pushValue(l,self.corpsTechId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_corpsTechId(IntPtr l) {
		try {
			listCorpsTech self=(listCorpsTech)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.corpsTechId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_stat(IntPtr l) {
		try {
			listCorpsTech self=(listCorpsTech)checkSelf(l);
			// The getter pushes the byte field to Lua, which sees it as a plain number.
			pushValue(l,self.stat);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_stat(IntPtr l) {
		try {
			listCorpsTech self=(listCorpsTech)checkSelf(l);
			// stat is stored as a Byte, the narrowest field type in this class.
			System.Byte v;
			checkType(l,2,out v);
			self.stat=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listCorpsTech");
		// The member names given here are the keys that Lua code uses, such as t.stat, so they
		// must match what scripts expect.
		addMember(l,"corpsTechId",get_corpsTechId,set_corpsTechId,true);
		addMember(l,"stat",get_stat,set_stat,true);
		createTypeMetatable(l,constructor, typeof(listCorpsTech),typeof(Net.Package.ProtocolBase));
	}
}
