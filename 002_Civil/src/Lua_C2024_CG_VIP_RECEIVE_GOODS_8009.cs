/*
 * Binds C2024_CG_VIP_RECEIVE_GOODS_8009 to Lua with a constructor and one read-write Int32
 * property, vipLevel. It registers no CmdKey, so that lookup, if any, would go to ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2024_CG_VIP_RECEIVE_GOODS_8009 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2024_CG_VIP_RECEIVE_GOODS_8009 o;
			o=new C2024_CG_VIP_RECEIVE_GOODS_8009();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vipLevel(IntPtr l) {
		try {
			C2024_CG_VIP_RECEIVE_GOODS_8009 self=(C2024_CG_VIP_RECEIVE_GOODS_8009)checkSelf(l);
			pushValue(l,self.vipLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vipLevel(IntPtr l) {
		try {
			C2024_CG_VIP_RECEIVE_GOODS_8009 self=(C2024_CG_VIP_RECEIVE_GOODS_8009)checkSelf(l);
			System.Int32 v;
			// Slot 1 is the packet and slot 2 the assigned value, converted to Int32 before it is
			// stored.
			checkType(l,2,out v);
			self.vipLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2024_CG_VIP_RECEIVE_GOODS_8009");
		// The instance flag true makes vipLevel a per-object property with both getter and setter.
		addMember(l,"vipLevel",get_vipLevel,set_vipLevel,true);
		createTypeMetatable(l,constructor, typeof(C2024_CG_VIP_RECEIVE_GOODS_8009),typeof(Net.Package.ProtocolBase));
	}
}
