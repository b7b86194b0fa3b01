/*
 * Makes C2035_GC_PUSH_GANG_INFO usable from Lua: scripts can create it, read the static CmdKey,
 * and read or write status, iconId and gangNotice. Each property pair gets self from stack slot 1
 * with checkSelf, and setters take the new value from slot 2. reg must run on a Lua state before
 * any script there touches the type, or these members will not exist.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2035_GC_PUSH_GANG_INFO : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2035_GC_PUSH_GANG_INFO o;
			o=new C2035_GC_PUSH_GANG_INFO();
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
			pushValue(l,C2035_GC_PUSH_GANG_INFO.CmdKey);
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
			C2035_GC_PUSH_GANG_INFO self=(C2035_GC_PUSH_GANG_INFO)checkSelf(l);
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
			C2035_GC_PUSH_GANG_INFO self=(C2035_GC_PUSH_GANG_INFO)checkSelf(l);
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
	static public int get_iconId(IntPtr l) {
		try {
			C2035_GC_PUSH_GANG_INFO self=(C2035_GC_PUSH_GANG_INFO)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			C2035_GC_PUSH_GANG_INFO self=(C2035_GC_PUSH_GANG_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangNotice(IntPtr l) {
		try {
			C2035_GC_PUSH_GANG_INFO self=(C2035_GC_PUSH_GANG_INFO)checkSelf(l);
			pushValue(l,self.gangNotice);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangNotice(IntPtr l) {
		try {
			C2035_GC_PUSH_GANG_INFO self=(C2035_GC_PUSH_GANG_INFO)checkSelf(l);
			System.String v;
			// If checkType rejects argument 2, the exception skips the assignment and the catch
			// reports it to Lua as an error.
			checkType(l,2,out v);
			self.gangNotice=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the table that the following addMember calls fill.
		// createTypeMetatable comes last and completes it with the constructor, the C# type and
		// the ProtocolBase parent, so the order of these calls matters.
		getTypeTable(l,"C2035_GC_PUSH_GANG_INFO");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// The final true marks an instance property, unlike the static CmdKey, which is registered
		// with false and no setter.
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"gangNotice",get_gangNotice,set_gangNotice,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_PUSH_GANG_INFO),typeof(Net.Package.ProtocolBase));
	}
}
