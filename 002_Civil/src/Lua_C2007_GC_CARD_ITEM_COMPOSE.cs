/*
 * Exposes C2007_GC_CARD_ITEM_COMPOSE to Lua with a static CmdKey, a 16-bit status and a 32-bit
 * itemId. It pairs with the C2007_CG_CARD_ITEM_COMPOSE_6039 binding, which has itemId alone.
 * Getters return one value and setters return none, and failures go to Lua through luaL_error. reg
 * adds the three members and then creates the metatable with ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2007_GC_CARD_ITEM_COMPOSE : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2007_GC_CARD_ITEM_COMPOSE o;
			o=new C2007_GC_CARD_ITEM_COMPOSE();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2007_GC_CARD_ITEM_COMPOSE.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2007_GC_CARD_ITEM_COMPOSE self=(C2007_GC_CARD_ITEM_COMPOSE)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2007_GC_CARD_ITEM_COMPOSE self=(C2007_GC_CARD_ITEM_COMPOSE)checkSelf(l);
			System.Int16 v;
			// A status value that can't be read as Int16 stops the setter before the assignment,
			// leaving the old status in place.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_itemId(IntPtr l) {
		try {
			C2007_GC_CARD_ITEM_COMPOSE self=(C2007_GC_CARD_ITEM_COMPOSE)checkSelf(l);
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
			C2007_GC_CARD_ITEM_COMPOSE self=(C2007_GC_CARD_ITEM_COMPOSE)checkSelf(l);
			System.Int32 v;
			// itemId uses the same Int32 width as in the matching request packet, so a value read
			// from one can be assigned to the other.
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
		getTypeTable(l,"C2007_GC_CARD_ITEM_COMPOSE");
		// Only the instance members are marked true; CmdKey stays static, so its value comes from
		// the class and no object is needed.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"itemId",get_itemId,set_itemId,true);
		createTypeMetatable(l,constructor, typeof(C2007_GC_CARD_ITEM_COMPOSE),typeof(Net.Package.ProtocolBase));
	}
}
