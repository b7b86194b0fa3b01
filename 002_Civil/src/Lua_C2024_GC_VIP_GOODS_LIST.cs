/*
 * Binds C2024_GC_VIP_GOODS_LIST to Lua: a constructor, a static read-only CmdKey, an Int16 status
 * and vipGoodsList, an array of listVipGoods. Getters push one field of the packet at stack slot
 * 1; setters convert stack slot 2 and store it. reg builds the type table and links ProtocolBase
 * as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2024_GC_VIP_GOODS_LIST : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2024_GC_VIP_GOODS_LIST o;
			o=new C2024_GC_VIP_GOODS_LIST();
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
			pushValue(l,C2024_GC_VIP_GOODS_LIST.CmdKey);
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
			C2024_GC_VIP_GOODS_LIST self=(C2024_GC_VIP_GOODS_LIST)checkSelf(l);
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
			C2024_GC_VIP_GOODS_LIST self=(C2024_GC_VIP_GOODS_LIST)checkSelf(l);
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
	static public int get_vipGoodsList(IntPtr l) {
		try {
			C2024_GC_VIP_GOODS_LIST self=(C2024_GC_VIP_GOODS_LIST)checkSelf(l);
			// Pushes the array field itself; if it was never set, whatever value it holds,
			// including null, is what Lua receives.
			pushValue(l,self.vipGoodsList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vipGoodsList(IntPtr l) {
		try {
			C2024_GC_VIP_GOODS_LIST self=(C2024_GC_VIP_GOODS_LIST)checkSelf(l);
			listVipGoods[] v;
			// checkType converts the Lua value in slot 2 into a listVipGoods array, and the
			// assignment replaces the whole array rather than editing entries.
			checkType(l,2,out v);
			self.vipGoodsList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2024_GC_VIP_GOODS_LIST");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// vipGoodsList is registered as an instance property, so Lua must reach it through a
		// packet object.
		addMember(l,"vipGoodsList",get_vipGoodsList,set_vipGoodsList,true);
		createTypeMetatable(l,constructor, typeof(C2024_GC_VIP_GOODS_LIST),typeof(Net.Package.ProtocolBase));
	}
}
