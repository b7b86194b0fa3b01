/*
 * Binds C2007_CG_CARD_SWORD_6053 for Lua, with a constructor and a read-write 32-bit cardModelId.
 * Every callback wraps its work in try/catch so that exceptions reach Lua as errors. reg registers
 * the field and then the metatable, with ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2007_CG_CARD_SWORD_6053 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2007_CG_CARD_SWORD_6053 o;
			o=new C2007_CG_CARD_SWORD_6053();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardModelId(IntPtr l) {
		try {
			C2007_CG_CARD_SWORD_6053 self=(C2007_CG_CARD_SWORD_6053)checkSelf(l);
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
			C2007_CG_CARD_SWORD_6053 self=(C2007_CG_CARD_SWORD_6053)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2007_CG_CARD_SWORD_6053");
		addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
		// The parent type given here must match the packet's C# base class, or lookups of
		// inherited members from Lua will not find them.
		createTypeMetatable(l,constructor, typeof(C2007_CG_CARD_SWORD_6053),typeof(Net.Package.ProtocolBase));
	}
}
