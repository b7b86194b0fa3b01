/*
 * Binds C2016_GC_UPDATE_ACHIEVEMENT to Lua: a static CmdKey that can only be read, plus a writable
 * Int16 status and an achieveList array of listAchieve. Each instance accessor finds its object at
 * stack slot 1, and reg builds the type with ProtocolBase as its base.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2016_GC_UPDATE_ACHIEVEMENT : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2016_GC_UPDATE_ACHIEVEMENT o;
			o=new C2016_GC_UPDATE_ACHIEVEMENT();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the class-level CmdKey directly, so no instance has to be on the stack when a script
	/// calls it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2016_GC_UPDATE_ACHIEVEMENT.CmdKey);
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
			C2016_GC_UPDATE_ACHIEVEMENT self=(C2016_GC_UPDATE_ACHIEVEMENT)checkSelf(l);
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
			C2016_GC_UPDATE_ACHIEVEMENT self=(C2016_GC_UPDATE_ACHIEVEMENT)checkSelf(l);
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
	static public int get_achieveList(IntPtr l) {
		try {
			C2016_GC_UPDATE_ACHIEVEMENT self=(C2016_GC_UPDATE_ACHIEVEMENT)checkSelf(l);
			pushValue(l,self.achieveList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_achieveList(IntPtr l) {
		try {
			C2016_GC_UPDATE_ACHIEVEMENT self=(C2016_GC_UPDATE_ACHIEVEMENT)checkSelf(l);
			listAchieve[] v;
			// The array arrives as one value in slot 2 and replaces the previous achieveList
			// reference outright; assignment happens only if checkType returns.
			checkType(l,2,out v);
			self.achieveList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2016_GC_UPDATE_ACHIEVEMENT");
		// Passing null for the setter and false for the instance flag registers CmdKey as a
		// static, read-only member.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"achieveList",get_achieveList,set_achieveList,true);
		createTypeMetatable(l,constructor, typeof(C2016_GC_UPDATE_ACHIEVEMENT),typeof(Net.Package.ProtocolBase));
	}
}
