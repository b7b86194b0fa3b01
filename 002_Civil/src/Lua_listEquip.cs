/*
 * Registers listEquip with Lua through SLua. Its single Int32 field itemId becomes a read-write
 * instance property, scripts can build new instances with no arguments, and ProtocolBase is named
 * as the base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listEquip : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listEquip o;
			o=new listEquip();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_itemId(IntPtr l) {
		try {
			listEquip self=(listEquip)checkSelf(l);
			pushValue(l,self.itemId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_itemId(IntPtr l) {
		try {
			listEquip self=(listEquip)checkSelf(l);
			System.Int32 v;
			// In a Lua assignment such as e.itemId = 301, the 301 arrives at stack index 2 and is
			// read here as an Int32.
			checkType(l,2,out v);
			self.itemId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listEquip");
		addMember(l,"itemId",get_itemId,set_itemId,true);
		createTypeMetatable(l,constructor, typeof(listEquip),typeof(Net.Package.ProtocolBase));
	}
}
