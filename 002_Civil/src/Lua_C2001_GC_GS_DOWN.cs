/*
 * Lua binding for C2001_GC_GS_DOWN. It offers a constructor, the static read-only CmdKey, and
 * instance accessors for status (Int16) and downType (Byte). reg registers these under the type
 * name and makes Net.Package.ProtocolBase the parent in the Lua metatable.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2001_GC_GS_DOWN : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2001_GC_GS_DOWN o;
			o=new C2001_GC_GS_DOWN();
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
			// CmdKey is a static value of the class, so this getter needs no instance argument.
			pushValue(l,C2001_GC_GS_DOWN.CmdKey);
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
			C2001_GC_GS_DOWN self=(C2001_GC_GS_DOWN)checkSelf(l);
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
			C2001_GC_GS_DOWN self=(C2001_GC_GS_DOWN)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_downType(IntPtr l) {
		try {
			C2001_GC_GS_DOWN self=(C2001_GC_GS_DOWN)checkSelf(l);
			// The Byte is pushed to Lua as a plain number.
			pushValue(l,self.downType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_downType(IntPtr l) {
		try {
			C2001_GC_GS_DOWN self=(C2001_GC_GS_DOWN)checkSelf(l);
			System.Byte v;
			// downType is a Byte, so the Lua value is converted to that type by checkType before
			// it is stored.
			checkType(l,2,out v);
			self.downType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2001_GC_GS_DOWN");
		// false marks CmdKey as static, and the null setter leaves it without an assignment path
		// from Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"downType",get_downType,set_downType,true);
		// This call closes the registration, so it must follow every addMember call for this type.
		createTypeMetatable(l,constructor, typeof(C2001_GC_GS_DOWN),typeof(Net.Package.ProtocolBase));
	}
}
