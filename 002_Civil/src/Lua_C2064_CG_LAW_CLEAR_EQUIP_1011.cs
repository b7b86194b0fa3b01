/*
 * Binds the C2064_CG_LAW_CLEAR_EQUIP_1011 message to Lua with a constructor and one read-write
 * Int32 field, lawId. Unlike the C2062 and C2063 bindings, it registers no CmdKey member.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2064_CG_LAW_CLEAR_EQUIP_1011 : LuaObject {
	/// <summary>
	/// Pushes one new message and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2064_CG_LAW_CLEAR_EQUIP_1011 o;
			o=new C2064_CG_LAW_CLEAR_EQUIP_1011();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lawId(IntPtr l) {
		try {
			C2064_CG_LAW_CLEAR_EQUIP_1011 self=(C2064_CG_LAW_CLEAR_EQUIP_1011)checkSelf(l);
			pushValue(l,self.lawId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_lawId(IntPtr l) {
		try {
			C2064_CG_LAW_CLEAR_EQUIP_1011 self=(C2064_CG_LAW_CLEAR_EQUIP_1011)checkSelf(l);
			System.Int32 v;
			// Argument 2 is read as an Int32. For msg.lawId = 12, the field becomes 12.
			checkType(l,2,out v);
			self.lawId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2064_CG_LAW_CLEAR_EQUIP_1011");
		// lawId is the only member registered on this type.
		addMember(l,"lawId",get_lawId,set_lawId,true);
		createTypeMetatable(l,constructor, typeof(C2064_CG_LAW_CLEAR_EQUIP_1011),typeof(Net.Package.ProtocolBase));
	}
}
