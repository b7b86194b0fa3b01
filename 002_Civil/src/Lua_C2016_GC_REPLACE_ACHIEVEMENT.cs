/*
 * Exposes C2016_GC_REPLACE_ACHIEVEMENT to Lua with a static read-only CmdKey, an Int16 status and
 * a rankList array of listRank entries. The getters push values. The setters read the new value
 * from argument 2 and write it into the instance at argument 1, and reg ties everything to
 * ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2016_GC_REPLACE_ACHIEVEMENT : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2016_GC_REPLACE_ACHIEVEMENT o;
			o=new C2016_GC_REPLACE_ACHIEVEMENT();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey is static, so this getter never calls checkSelf and works whether or not an instance
	/// sits on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2016_GC_REPLACE_ACHIEVEMENT.CmdKey);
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
			C2016_GC_REPLACE_ACHIEVEMENT self=(C2016_GC_REPLACE_ACHIEVEMENT)checkSelf(l);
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
			C2016_GC_REPLACE_ACHIEVEMENT self=(C2016_GC_REPLACE_ACHIEVEMENT)checkSelf(l);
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
	static public int get_rankList(IntPtr l) {
		try {
			C2016_GC_REPLACE_ACHIEVEMENT self=(C2016_GC_REPLACE_ACHIEVEMENT)checkSelf(l);
			pushValue(l,self.rankList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rankList(IntPtr l) {
		try {
			C2016_GC_REPLACE_ACHIEVEMENT self=(C2016_GC_REPLACE_ACHIEVEMENT)checkSelf(l);
			listRank[] v;
			// The whole listRank array is read from the Lua value and assigned in one step;
			// nothing here merges it with the old array element by element.
			checkType(l,2,out v);
			self.rankList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2016_GC_REPLACE_ACHIEVEMENT");
		// A null setter and a false flag make CmdKey a static member that scripts can read but not
		// assign.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"rankList",get_rankList,set_rankList,true);
		createTypeMetatable(l,constructor, typeof(C2016_GC_REPLACE_ACHIEVEMENT),typeof(Net.Package.ProtocolBase));
	}
}
