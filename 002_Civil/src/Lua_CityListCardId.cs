/*
 * Binds CityListCardId for Lua with SLua. The constructor callback pushes a new instance, and the
 * cardId property's getter pushes one value while its setter reads an Int32 from stack slot 2. reg
 * wires these into a type table whose metatable parent is Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_CityListCardId : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CityListCardId o;
			o=new CityListCardId();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardId(IntPtr l) {
		try {
			CityListCardId self=(CityListCardId)checkSelf(l);
			pushValue(l,self.cardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardId(IntPtr l) {
		try {
			CityListCardId self=(CityListCardId)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"CityListCardId");
		addMember(l,"cardId",get_cardId,set_cardId,true);
		// Registering ProtocolBase as the parent type links this binding to that base's binding.
		createTypeMetatable(l,constructor, typeof(CityListCardId),typeof(Net.Package.ProtocolBase));
	}
}
