/*
 * Exposes C2035_CG_GANG_WORSHIP_1061 to Lua with two properties, an int id and a long playerId.
 * reg adds both accessor pairs to the type table before it builds the metatable on top of
 * ProtocolBase. Each accessor resolves the object with checkSelf, converts between the Lua stack
 * and the field, and turns exceptions into Lua errors.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2035_CG_GANG_WORSHIP_1061 : LuaObject {
	static public void reg(IntPtr l) { 
		getTypeTable(l,"C2035_CG_GANG_WORSHIP_1061");
		addMember(l,"id",get_id,set_id,true);
		// Both members go into the same type table, so their order here does not matter, but both
		// must come before createTypeMetatable.
		addMember(l,"playerId",get_playerId,set_playerId,true);
		createTypeMetatable(l, constructor, typeof(C2035_CG_GANG_WORSHIP_1061),typeof(Net.Package.ProtocolBase));
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_CG_GANG_WORSHIP_1061 o;
			o=new C2035_CG_GANG_WORSHIP_1061();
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
			C2035_CG_GANG_WORSHIP_1061 self=(C2035_CG_GANG_WORSHIP_1061)checkSelf(l);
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
			C2035_CG_GANG_WORSHIP_1061 self=(C2035_CG_GANG_WORSHIP_1061)checkSelf(l);
			int v;
			// id is read as a 32-bit int, unlike playerId below.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C2035_CG_GANG_WORSHIP_1061 self=(C2035_CG_GANG_WORSHIP_1061)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2035_CG_GANG_WORSHIP_1061 self=(C2035_CG_GANG_WORSHIP_1061)checkSelf(l);
			// playerId is read as a 64-bit long, so the setter takes values wider than the int
			// used for id.
			long v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

}
