/*
 * Binds Net.Package.C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133 for Lua through a constructor and a
 * getter and setter for its one field, id. reg registers the type under its bare name without the
 * namespace, but ties the metatable to the namespaced CLR type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Unlike the neighbouring bindings, this one names the type with its Net.Package
			// namespace.
			Net.Package.C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133 o;
			o=new Net.Package.C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133();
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
			Net.Package.C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133 self=(Net.Package.C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133)checkSelf(l);
			pushValue(l,self.id);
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
			Net.Package.C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133 self=(Net.Package.C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133)checkSelf(l);
			System.Byte v;
			// id is a Byte, so only 0 through 255 can be stored; slot 2 is read as that type.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133");
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Net.Package.C2009_CG_FRIEND_RECEIVE_ALL_RATION_6133),typeof(Net.Package.ProtocolBase));
	}
}
