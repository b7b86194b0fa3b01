/*
 * Makes C2009_GC_FRIEND_UPPER_LIMIT usable from Lua through SLua. It exposes the static CmdKey
 * read-only and the instance fields status (Int16) and upperLimit (Int32) for reading and writing.
 * Accessors fetch the target object with checkSelf, move one value and return the number of values
 * pushed. Exceptions are converted into Lua errors carrying their text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2009_GC_FRIEND_UPPER_LIMIT : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_UPPER_LIMIT o;
			o=new C2009_GC_FRIEND_UPPER_LIMIT();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static getter: no self is checked, because CmdKey belongs to the class rather than to an
	/// instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2009_GC_FRIEND_UPPER_LIMIT.CmdKey);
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
			C2009_GC_FRIEND_UPPER_LIMIT self=(C2009_GC_FRIEND_UPPER_LIMIT)checkSelf(l);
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
			C2009_GC_FRIEND_UPPER_LIMIT self=(C2009_GC_FRIEND_UPPER_LIMIT)checkSelf(l);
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
	static public int get_upperLimit(IntPtr l) {
		try {
			C2009_GC_FRIEND_UPPER_LIMIT self=(C2009_GC_FRIEND_UPPER_LIMIT)checkSelf(l);
			pushValue(l,self.upperLimit);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_upperLimit(IntPtr l) {
		try {
			C2009_GC_FRIEND_UPPER_LIMIT self=(C2009_GC_FRIEND_UPPER_LIMIT)checkSelf(l);
			System.Int32 v;
			// upperLimit takes an Int32 converted from slot 2. The binding sets no bounds, so the
			// stored value is whatever the conversion yields.
			checkType(l,2,out v);
			self.upperLimit=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2009_GC_FRIEND_UPPER_LIMIT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// Adds upperLimit as an instance property with both accessors, so scripts can read and
		// assign it.
		addMember(l,"upperLimit",get_upperLimit,set_upperLimit,true);
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_UPPER_LIMIT),typeof(Net.Package.ProtocolBase));
	}
}
