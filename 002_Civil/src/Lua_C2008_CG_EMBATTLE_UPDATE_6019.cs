/*
 * Exposes C2008_CG_EMBATTLE_UPDATE_6019 to Lua, with read/write access to modelId and the
 * cardModelIdList array. reg enters both members and then closes the type table with ProtocolBase
 * as its parent. Each callback reports a failure to the script as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2008_CG_EMBATTLE_UPDATE_6019 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2008_CG_EMBATTLE_UPDATE_6019 o;
			o=new C2008_CG_EMBATTLE_UPDATE_6019();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			C2008_CG_EMBATTLE_UPDATE_6019 self=(C2008_CG_EMBATTLE_UPDATE_6019)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		try {
			C2008_CG_EMBATTLE_UPDATE_6019 self=(C2008_CG_EMBATTLE_UPDATE_6019)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardModelIdList(IntPtr l) {
		try {
			C2008_CG_EMBATTLE_UPDATE_6019 self=(C2008_CG_EMBATTLE_UPDATE_6019)checkSelf(l);
			// Returns the whole cardModelIdList array to Lua as one value.
			pushValue(l,self.cardModelIdList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardModelIdList(IntPtr l) {
		try {
			C2008_CG_EMBATTLE_UPDATE_6019 self=(C2008_CG_EMBATTLE_UPDATE_6019)checkSelf(l);
			// The Lua value in slot 2 is converted to a listCardModelId array. That array then
			// becomes the field's value in place of the previous reference.
			listCardModelId[] v;
			checkType(l,2,out v);
			self.cardModelIdList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2008_CG_EMBATTLE_UPDATE_6019");
		addMember(l,"modelId",get_modelId,set_modelId,true);
		// Both members are registered as instance members (true), so scripts reach them through a
		// message object.
		addMember(l,"cardModelIdList",get_cardModelIdList,set_cardModelIdList,true);
		createTypeMetatable(l,constructor, typeof(C2008_CG_EMBATTLE_UPDATE_6019),typeof(Net.Package.ProtocolBase));
	}
}
