/*
 * Exposes listCampInit to Lua with one readable and writable campId field, registered with
 * ProtocolBase as parent type and with a constructor that takes no arguments.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_listCampInit : LuaObject {
	static public void reg(IntPtr l) {
		getTypeTable(l,"listCampInit");
		addMember(l,"campId",get_campId,set_campId,true);
		createTypeMetatable(l,constructor, typeof(listCampInit),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listCampInit o;
			o=new listCampInit();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_campId(IntPtr l) {
		try {
			listCampInit self=(listCampInit)checkSelf(l);
			// Returns 1 because exactly one value, campId, is pushed.
			pushValue(l, self.campId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_campId(IntPtr l) {
		try {
			listCampInit self=(listCampInit)checkSelf(l);
			// campId is a System.Byte, so the Lua number is converted to the 0 to 255 range before
			// assignment; checkType decides how numbers outside that range are handled.
			System.Byte v;
			checkType(l,2,out v);
			self.campId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
