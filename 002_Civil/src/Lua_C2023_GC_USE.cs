/*
 * Binds C2023_GC_USE to Lua with a constructor, a static read-only CmdKey and three instance
 * properties: status as Int16, itemId and number as Int32. Each getter pushes one field of the
 * packet found at stack slot 1 and returns 1; each setter converts stack slot 2 into the field's
 * type, stores it and returns 0. Exceptions raised by checkSelf, checkType or the cast are
 * reported to Lua as errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2023_GC_USE : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2023_GC_USE o;
			o=new C2023_GC_USE();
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
			// No checkSelf here: CmdKey is static, so it is read from the type itself.
			pushValue(l,C2023_GC_USE.CmdKey);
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
			// Throws, and so raises a Lua error, if slot 1 is nil or not a C2023_GC_USE.
			C2023_GC_USE self=(C2023_GC_USE)checkSelf(l);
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
			C2023_GC_USE self=(C2023_GC_USE)checkSelf(l);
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
	static public int get_itemId(IntPtr l) {
		try {
			C2023_GC_USE self=(C2023_GC_USE)checkSelf(l);
			pushValue(l,self.itemId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_itemId(IntPtr l) {
		try {
			C2023_GC_USE self=(C2023_GC_USE)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_number(IntPtr l) {
		try {
			C2023_GC_USE self=(C2023_GC_USE)checkSelf(l);
			pushValue(l,self.number);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_number(IntPtr l) {
		try {
			C2023_GC_USE self=(C2023_GC_USE)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The converted value is stored as is, with no bounds check on the count.
			self.number=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2023_GC_USE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"itemId",get_itemId,set_itemId,true);
		addMember(l,"number",get_number,set_number,true);
		// Must follow the addMember calls, which fill the table getTypeTable opened; ProtocolBase
		// becomes the parent for inherited members.
		createTypeMetatable(l,constructor, typeof(C2023_GC_USE),typeof(Net.Package.ProtocolBase));
	}
}
