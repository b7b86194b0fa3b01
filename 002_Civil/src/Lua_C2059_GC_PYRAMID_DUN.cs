/*
 * Lets Lua scripts create and use C2059_GC_PYRAMID_DUN objects. reg fills a type table with a
 * static, read-only CmdKey and a read/write status, then builds the metatable with
 * Net.Package.ProtocolBase as its base type. Every callback wraps its work in try/catch and turns
 * a .NET exception into a Lua error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2059_GC_PYRAMID_DUN : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2059_GC_PYRAMID_DUN o;
			o=new C2059_GC_PYRAMID_DUN();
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
			pushValue(l,C2059_GC_PYRAMID_DUN.CmdKey);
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
			C2059_GC_PYRAMID_DUN self=(C2059_GC_PYRAMID_DUN)checkSelf(l);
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
			// Argument 1 is the object, taken by checkSelf, and argument 2 is the new value, read
			// as Int16.
			C2059_GC_PYRAMID_DUN self=(C2059_GC_PYRAMID_DUN)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2059_GC_PYRAMID_DUN");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// Comes last so that the members added above are already in the table it turns into the
		// metatable.
		createTypeMetatable(l,constructor, typeof(C2059_GC_PYRAMID_DUN),typeof(Net.Package.ProtocolBase));
	}
}
