/*
 * Exposes the C2073_CG_DAILY_ONLINE_TASK_INFO_1007 message to Lua. reg builds the Lua type, a
 * constructor returns an empty instance, and one getter and setter pair moves typeId between Lua
 * and C#. Every callback catches exceptions and reports them as a Lua error carrying the exception
 * text.
 */
using System;
using SLua;
using LuaInterface;
using com.drateza.service.protocol.csproto;
public class Lua_C2073_CG_DAILY_ONLINE_TASK_INFO_1007 : LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2073_CG_DAILY_ONLINE_TASK_INFO_1007 o;
			o=new C2073_CG_DAILY_ONLINE_TASK_INFO_1007();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	 
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_typeId(IntPtr l) {
		try {
			// checkSelf takes the object from Lua stack slot 1, so scripts must call this on an
			// instance, not on the type table.
			C2073_CG_DAILY_ONLINE_TASK_INFO_1007 self=(C2073_CG_DAILY_ONLINE_TASK_INFO_1007)checkSelf(l);
			pushValue(l,self.typeId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_typeId(IntPtr l) {
		try {
			C2073_CG_DAILY_ONLINE_TASK_INFO_1007 self=(C2073_CG_DAILY_ONLINE_TASK_INFO_1007)checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the assigned value, and it is read as Int32 before typeId is touched,
			// so a failed read leaves the field unchanged.
			checkType(l,2,out v);
			self.typeId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2073_CG_DAILY_ONLINE_TASK_INFO_1007");
		addMember(l,"typeId",get_typeId,set_typeId,true);
		createTypeMetatable(l,constructor, typeof(C2073_CG_DAILY_ONLINE_TASK_INFO_1007),typeof(Net.Package.ProtocolBase));
	}
}
