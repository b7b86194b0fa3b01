/*
 * Binds listCorps to Lua with SLua, exposing coordsId and corpsId as instance properties backed by
 * getter and setter wrappers, plus a constructor that takes no arguments. Both fields are Int32,
 * and reg attaches them to the listCorps type table before sealing it with ProtocolBase as the
 * base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listCorps : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listCorps o;
			o=new listCorps();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_coordsId(IntPtr l) {
		try {
			// checkSelf takes the C# object from stack index 1, which is the Lua value the
			// property was accessed on.
			listCorps self=(listCorps)checkSelf(l);
			pushValue(l,self.coordsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_coordsId(IntPtr l) {
		try {
			listCorps self=(listCorps)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.coordsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_corpsId(IntPtr l) {
		try {
			listCorps self=(listCorps)checkSelf(l);
			pushValue(l,self.corpsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_corpsId(IntPtr l) {
		try {
			listCorps self=(listCorps)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.corpsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For example, after reg runs, a Lua script can write c.corpsId = 12 and later read back 12
	/// through get_corpsId.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listCorps");
		addMember(l,"coordsId",get_coordsId,set_coordsId,true);
		addMember(l,"corpsId",get_corpsId,set_corpsId,true);
		createTypeMetatable(l,constructor, typeof(listCorps),typeof(Net.Package.ProtocolBase));
	}
}
