/*
 * Lets Lua scripts create a C2008_CG_COMPOUND_6003 message and read or assign its Int32 modelId.
 * reg registers that one member before building a metatable that links to ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2008_CG_COMPOUND_6003 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2008_CG_COMPOUND_6003 o;
			o=new C2008_CG_COMPOUND_6003();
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
			C2008_CG_COMPOUND_6003 self=(C2008_CG_COMPOUND_6003)checkSelf(l);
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
			C2008_CG_COMPOUND_6003 self=(C2008_CG_COMPOUND_6003)checkSelf(l);
			// checkType reads slot 2 as an Int32. For example, msg.modelId = 42 stores 42.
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2008_CG_COMPOUND_6003");
		addMember(l,"modelId",get_modelId,set_modelId,true);
		// Links the finished table to ProtocolBase so base members can be called from Lua.
		createTypeMetatable(l,constructor, typeof(C2008_CG_COMPOUND_6003),typeof(Net.Package.ProtocolBase));
	}
}
