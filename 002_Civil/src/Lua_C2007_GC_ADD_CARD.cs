/*
 * Exposes C2007_GC_ADD_CARD to Lua: its static CmdKey, a 16-bit status and a cardList array of
 * listCard. Each accessor pulls the packet from slot 1, and each setter also reads slot 2. reg
 * adds CmdKey as static and read-only, and the other two as instance members. It then builds the
 * metatable with ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2007_GC_ADD_CARD : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2007_GC_ADD_CARD o;
			o=new C2007_GC_ADD_CARD();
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
			pushValue(l,C2007_GC_ADD_CARD.CmdKey);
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
			C2007_GC_ADD_CARD self=(C2007_GC_ADD_CARD)checkSelf(l);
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
			C2007_GC_ADD_CARD self=(C2007_GC_ADD_CARD)checkSelf(l);
			System.Int16 v;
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
	static public int get_cardList(IntPtr l) {
		try {
			C2007_GC_ADD_CARD self=(C2007_GC_ADD_CARD)checkSelf(l);
			// The whole cardList array is pushed as one Lua value. A null array pushes whatever
			// pushValue produces for null rather than raising an error here.
			pushValue(l,self.cardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardList(IntPtr l) {
		try {
			C2007_GC_ADD_CARD self=(C2007_GC_ADD_CARD)checkSelf(l);
			listCard[] v;
			// The setter replaces cardList outright with the converted array; it does not merge
			// with or append to the existing elements.
			checkType(l,2,out v);
			self.cardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2007_GC_ADD_CARD");
		// CmdKey is registered before the instance fields, but its position only affects lookup
		// order in the table, not behaviour.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"cardList",get_cardList,set_cardList,true);
		createTypeMetatable(l,constructor, typeof(C2007_GC_ADD_CARD),typeof(Net.Package.ProtocolBase));
	}
}
