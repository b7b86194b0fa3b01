/*
 * Exposes C2035_CG_GANG_UPDATE_NAME_1087 to Lua with one string property, name. reg must run
 * first; after that, constructor creates instances and get_name and set_name read and write the
 * field through the Lua stack.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_CG_GANG_UPDATE_NAME_1087 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GANG_UPDATE_NAME_1087");
		addMember(l,"name",get_name,set_name,true);
		createTypeMetatable(l, constructor, typeof(C2035_CG_GANG_UPDATE_NAME_1087),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GANG_UPDATE_NAME_1087 o;
			o=new C2035_CG_GANG_UPDATE_NAME_1087();
			// The new object is pushed as a boxed object, so Lua receives it as a userdata bound
			// to the metatable built in reg.
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			C2035_CG_GANG_UPDATE_NAME_1087 self=(C2035_CG_GANG_UPDATE_NAME_1087)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			C2035_CG_GANG_UPDATE_NAME_1087 self=(C2035_CG_GANG_UPDATE_NAME_1087)checkSelf(l);
			string v;
			// Slot 2 holds the new name; slot 1 is the object checkSelf already resolved.
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			// A failed lookup or conversion ends up here and becomes a Lua error rather than a
			// managed exception.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
