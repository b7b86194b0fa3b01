/*
 * Binds the C2004_GC_FULL_FOOD message for Lua scripts. It exposes a constructor, a static
 * read-only CmdKey and a read-write 16-bit status field. reg adds these members and creates the
 * metatable with ProtocolBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_FULL_FOOD : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_FULL_FOOD o;
			o=new C2004_GC_FULL_FOOD();
			// The new object is left on the stack, and the return of 1 reports that one value.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2004_GC_FULL_FOOD.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// status is read from the instance in slot 1, and the cast fails on any other type.
			C2004_GC_FULL_FOOD self=(C2004_GC_FULL_FOOD)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2004_GC_FULL_FOOD self=(C2004_GC_FULL_FOOD)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			// Assignment returns no values to Lua.
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_FULL_FOOD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// status is an instance member, while CmdKey on the line above is static.
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_FULL_FOOD),typeof(Net.Package.ProtocolBase));
	}
}
