/*
 * Lets Lua create C2007_CG_CARD_ITEM_COMPOSE_6039 packets and read or assign their one field, the
 * 32-bit itemId. reg attaches that accessor pair to the type table and then creates the metatable
 * with ProtocolBase as parent. No CmdKey member is registered for this type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2007_CG_CARD_ITEM_COMPOSE_6039 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2007_CG_CARD_ITEM_COMPOSE_6039 o;
			o=new C2007_CG_CARD_ITEM_COMPOSE_6039();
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
			C2007_CG_CARD_ITEM_COMPOSE_6039 self=(C2007_CG_CARD_ITEM_COMPOSE_6039)checkSelf(l);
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
			C2007_CG_CARD_ITEM_COMPOSE_6039 self=(C2007_CG_CARD_ITEM_COMPOSE_6039)checkSelf(l);
			System.Int32 v;
			// If slot 2 can't be converted to Int32, execution leaves before the assignment, so
			// itemId is left unchanged and Lua gets the error.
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
		getTypeTable(l,"C2007_CG_CARD_ITEM_COMPOSE_6039");
		addMember(l,"itemId",get_itemId,set_itemId,true);
		createTypeMetatable(l,constructor, typeof(C2007_CG_CARD_ITEM_COMPOSE_6039),typeof(Net.Package.ProtocolBase));
	}
}
