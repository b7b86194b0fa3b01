/*
 * Binds listChargeHp to Lua through SLua with one Int32 field, reduceHp. The field has a getter
 * that pushes one value and a setter that pushes none, and both report exceptions as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listChargeHp : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listChargeHp o;
			o=new listChargeHp();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_reduceHp(IntPtr l) {
		try {
			listChargeHp self=(listChargeHp)checkSelf(l);
			pushValue(l,self.reduceHp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_reduceHp(IntPtr l) {
		try {
			listChargeHp self=(listChargeHp)checkSelf(l);
			System.Int32 v;
			// The value comes from stack slot 2 because slot 1 is the object itself. If it cannot
			// be read as an Int32, the catch raises a Lua error and the field keeps its old value.
			checkType(l,2,out v);
			self.reduceHp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listChargeHp");
		addMember(l,"reduceHp",get_reduceHp,set_reduceHp,true);
		// ProtocolBase is passed as the parent type, so Lua treats listChargeHp as derived from
		// it.
		createTypeMetatable(l,constructor, typeof(listChargeHp),typeof(Net.Package.ProtocolBase));
	}
}
