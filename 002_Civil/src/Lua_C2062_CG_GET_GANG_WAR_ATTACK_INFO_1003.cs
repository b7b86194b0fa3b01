/*
 * Lets Lua construct C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003 and get or set its Int32 attackPoint.
 * reg registers that one instance member, then creates the metatable with Net.Package.ProtocolBase
 * as its base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003 o;
			o=new C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes the object from argument 1 and pushes attackPoint as the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attackPoint(IntPtr l) {
		try {
			C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003 self=(C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003)checkSelf(l);
			pushValue(l,self.attackPoint);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attackPoint(IntPtr l) {
		try {
			C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003 self=(C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003)checkSelf(l);
			System.Int32 v;
			// attackPoint is assigned only after checkType yields an Int32, so a failed conversion
			// keeps the old value.
			checkType(l,2,out v);
			self.attackPoint=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003");
		addMember(l,"attackPoint",get_attackPoint,set_attackPoint,true);
		createTypeMetatable(l,constructor, typeof(C2062_CG_GET_GANG_WAR_ATTACK_INFO_1003),typeof(Net.Package.ProtocolBase));
	}
}
