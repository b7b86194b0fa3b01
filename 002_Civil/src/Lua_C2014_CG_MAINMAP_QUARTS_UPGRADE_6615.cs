/*
 * Exposes C2014_CG_MAINMAP_QUARTS_UPGRADE_6615 to Lua with two writable Int32 instance fields,
 * quartsId and diamond. Reading either field pushes its current value and returns 1. Writing it
 * takes the new value from stack slot 2, stores it on the object found at slot 1, and returns 0
 * because nothing is pushed back.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2014_CG_MAINMAP_QUARTS_UPGRADE_6615 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2014_CG_MAINMAP_QUARTS_UPGRADE_6615 o;
			o=new C2014_CG_MAINMAP_QUARTS_UPGRADE_6615();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_quartsId(IntPtr l) {
		try {
			C2014_CG_MAINMAP_QUARTS_UPGRADE_6615 self=(C2014_CG_MAINMAP_QUARTS_UPGRADE_6615)checkSelf(l);
			pushValue(l,self.quartsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_quartsId(IntPtr l) {
		try {
			C2014_CG_MAINMAP_QUARTS_UPGRADE_6615 self=(C2014_CG_MAINMAP_QUARTS_UPGRADE_6615)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.quartsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l) {
		try {
			C2014_CG_MAINMAP_QUARTS_UPGRADE_6615 self=(C2014_CG_MAINMAP_QUARTS_UPGRADE_6615)checkSelf(l);
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l) {
		try {
			C2014_CG_MAINMAP_QUARTS_UPGRADE_6615 self=(C2014_CG_MAINMAP_QUARTS_UPGRADE_6615)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The field is assigned only after checkType returns, so a failed read leaves diamond
			// at its previous value.
			self.diamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The addMember calls sit between getTypeTable and createTypeMetatable, which takes the table
	/// they filled; the true flag registers each field as an instance member.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2014_CG_MAINMAP_QUARTS_UPGRADE_6615");
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		createTypeMetatable(l,constructor, typeof(C2014_CG_MAINMAP_QUARTS_UPGRADE_6615),typeof(Net.Package.ProtocolBase));
	}
}
