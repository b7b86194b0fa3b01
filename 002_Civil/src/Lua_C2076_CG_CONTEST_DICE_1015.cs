/*
 * Exposes C2076_CG_CONTEST_DICE_1015 to Lua with a constructor and one instance field,
 * contestType, which is read and written as Int32. reg registers it under the class name with
 * ProtocolBase as the parent type.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2076_CG_CONTEST_DICE_1015 : LuaObject {
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_CG_CONTEST_DICE_1015 o;
			o=new C2076_CG_CONTEST_DICE_1015();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	 
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(IntPtr l) {
		try {
			C2076_CG_CONTEST_DICE_1015 self=(C2076_CG_CONTEST_DICE_1015)checkSelf(l);
			pushValue(l,self.contestType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestType(IntPtr l) {
		try {
			// checkSelf reads the target object from stack slot 1, so the setter must be called on
			// an instance.
			C2076_CG_CONTEST_DICE_1015 self=(C2076_CG_CONTEST_DICE_1015)checkSelf(l);
			System.Int32 v;
			// The new value comes from slot 2. It is converted to Int32 before contestType is
			// assigned, so a failed conversion leaves the field as it was.
			checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2076_CG_CONTEST_DICE_1015");
		// true registers contestType as an instance member with both a getter and a setter, so Lua
		// code can read and assign it.
		addMember(l,"contestType",get_contestType,set_contestType,true);
		createTypeMetatable(l,constructor, typeof(C2076_CG_CONTEST_DICE_1015),typeof(Net.Package.ProtocolBase));
	}
}
