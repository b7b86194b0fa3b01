/*
 * Binds the C2064_CG_LAW_RESOLVE_1009 message to Lua with a constructor and a single read-write
 * stoneList field holding a listStone array. No CmdKey member is registered.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2064_CG_LAW_RESOLVE_1009 : LuaObject {
	/// <summary>
	/// Pushes one new message and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2064_CG_LAW_RESOLVE_1009 o;
			o=new C2064_CG_LAW_RESOLVE_1009();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the stoneList array from the message in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_stoneList(IntPtr l) {
		try {
			C2064_CG_LAW_RESOLVE_1009 self=(C2064_CG_LAW_RESOLVE_1009)checkSelf(l);
			pushValue(l,self.stoneList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_stoneList(IntPtr l) {
		try {
			C2064_CG_LAW_RESOLVE_1009 self=(C2064_CG_LAW_RESOLVE_1009)checkSelf(l);
			listStone[] v;
			// Argument 2 is read as listStone[] and replaces the field only if the conversion
			// succeeds.
			checkType(l,2,out v);
			self.stoneList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2064_CG_LAW_RESOLVE_1009");
		addMember(l,"stoneList",get_stoneList,set_stoneList,true);
		createTypeMetatable(l,constructor, typeof(C2064_CG_LAW_RESOLVE_1009),typeof(Net.Package.ProtocolBase));
	}
}
