/*
 * Lets Lua construct C2007_GC_CARD_FAST_EQUIP and reach its static CmdKey, a 16-bit status, a
 * 32-bit cardModelId, and two arrays: equipList of listEquip and attrList of listAttr. Every
 * accessor takes the packet from slot 1, and setters read the new value from slot 2, with
 * exceptions turned into Lua errors. reg adds the five members and then creates the metatable with
 * ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2007_GC_CARD_FAST_EQUIP : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2007_GC_CARD_FAST_EQUIP o;
			o=new C2007_GC_CARD_FAST_EQUIP();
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
			pushValue(l,C2007_GC_CARD_FAST_EQUIP.CmdKey);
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
			C2007_GC_CARD_FAST_EQUIP self=(C2007_GC_CARD_FAST_EQUIP)checkSelf(l);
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
			C2007_GC_CARD_FAST_EQUIP self=(C2007_GC_CARD_FAST_EQUIP)checkSelf(l);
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
	static public int get_cardModelId(IntPtr l) {
		try {
			C2007_GC_CARD_FAST_EQUIP self=(C2007_GC_CARD_FAST_EQUIP)checkSelf(l);
			pushValue(l,self.cardModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardModelId(IntPtr l) {
		try {
			C2007_GC_CARD_FAST_EQUIP self=(C2007_GC_CARD_FAST_EQUIP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cardModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_equipList(IntPtr l) {
		try {
			C2007_GC_CARD_FAST_EQUIP self=(C2007_GC_CARD_FAST_EQUIP)checkSelf(l);
			pushValue(l,self.equipList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_equipList(IntPtr l) {
		try {
			C2007_GC_CARD_FAST_EQUIP self=(C2007_GC_CARD_FAST_EQUIP)checkSelf(l);
			// equipList takes a listEquip array, a different element type from attrList's
			// listAttr, so the two setters are not interchangeable.
			listEquip[] v;
			checkType(l,2,out v);
			self.equipList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attrList(IntPtr l) {
		try {
			C2007_GC_CARD_FAST_EQUIP self=(C2007_GC_CARD_FAST_EQUIP)checkSelf(l);
			pushValue(l,self.attrList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attrList(IntPtr l) {
		try {
			C2007_GC_CARD_FAST_EQUIP self=(C2007_GC_CARD_FAST_EQUIP)checkSelf(l);
			// Assigning attrList swaps in the new array as a whole; equipList is not touched.
			listAttr[] v;
			checkType(l,2,out v);
			self.attrList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Each addMember line pairs a Lua name with its callbacks, so a wrong pairing here would
		// route a script's access to the wrong field.
		getTypeTable(l,"C2007_GC_CARD_FAST_EQUIP");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
		addMember(l,"equipList",get_equipList,set_equipList,true);
		addMember(l,"attrList",get_attrList,set_attrList,true);
		createTypeMetatable(l,constructor, typeof(C2007_GC_CARD_FAST_EQUIP),typeof(Net.Package.ProtocolBase));
	}
}
