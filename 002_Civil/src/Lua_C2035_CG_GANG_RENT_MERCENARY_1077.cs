/*
 * Makes C2035_CG_GANG_RENT_MERCENARY_1077 usable from Lua through SLua. reg fills the type table
 * and metatable, constructor creates a fresh instance when Lua asks for one, and get_id and set_id
 * move the single id property between the Lua stack and the object. Scripts can only reach the
 * type after reg has run.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_CG_GANG_RENT_MERCENARY_1077 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GANG_RENT_MERCENARY_1077");
		addMember(l,"id",get_id,set_id,true);
		// Giving ProtocolBase as the parent chains this metatable to the base type's, so inherited
		// members stay reachable from Lua.
		createTypeMetatable(l, constructor, typeof(C2035_CG_GANG_RENT_MERCENARY_1077),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GANG_RENT_MERCENARY_1077 o;
			o=new C2035_CG_GANG_RENT_MERCENARY_1077();
			pushValue(l,(object)o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			C2035_CG_GANG_RENT_MERCENARY_1077 self=(C2035_CG_GANG_RENT_MERCENARY_1077)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C2035_CG_GANG_RENT_MERCENARY_1077 self=(C2035_CG_GANG_RENT_MERCENARY_1077)checkSelf(l);
			int v;
			// Argument 1 is the object itself and argument 2 is the value being assigned, read as
			// an int.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
