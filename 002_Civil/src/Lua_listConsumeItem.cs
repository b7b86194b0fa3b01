/*
 * Binds listConsumeItem to Lua through SLua with two Int32 fields, itemModelId and number. Each
 * field has a getter that pushes one value and a setter that reads stack index 2 and pushes
 * nothing. Any exception is raised as a Lua error with the exception's text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listConsumeItem : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listConsumeItem o;
			o=new listConsumeItem();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_itemModelId(IntPtr l) {
		try {
			listConsumeItem self=(listConsumeItem)checkSelf(l);
			pushValue(l,self.itemModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_itemModelId(IntPtr l) {
		try {
			listConsumeItem self=(listConsumeItem)checkSelf(l);
			System.Int32 v;
			// For obj.itemModelId = 1001 in Lua, slot 1 holds obj and slot 2 holds 1001. The value
			// is converted to Int32 and then stored.
			checkType(l,2,out v);
			self.itemModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_number(IntPtr l) {
		try {
			listConsumeItem self=(listConsumeItem)checkSelf(l);
			pushValue(l,self.number);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_number(IntPtr l) {
		try {
			listConsumeItem self=(listConsumeItem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// number has the same type as itemModelId, so the same Int32 read is used. Only the
			// target field differs.
			self.number=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listConsumeItem");
		addMember(l,"itemModelId",get_itemModelId,set_itemModelId,true);
		addMember(l,"number",get_number,set_number,true);
		// createTypeMetatable runs after both addMember calls so that the finished type carries
		// both fields. It also records ProtocolBase as the parent.
		createTypeMetatable(l,constructor, typeof(listConsumeItem),typeof(Net.Package.ProtocolBase));
	}
}
