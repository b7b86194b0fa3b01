/*
 * Gives Lua a constructor for C2055_GC_CONVERT_BANANA, a getter-only static CmdKey and the
 * read-write fields status and outputList, all registered by reg under the
 * Net.Package.ProtocolBase parent. Every callback reports exceptions through luaL_error instead of
 * letting them cross into Lua.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2055_GC_CONVERT_BANANA : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA o;
			o=new C2055_GC_CONVERT_BANANA();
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
			// Reads CmdKey from the class, so it needs no object on the stack.
			pushValue(l,C2055_GC_CONVERT_BANANA.CmdKey);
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
			C2055_GC_CONVERT_BANANA self=(C2055_GC_CONVERT_BANANA)checkSelf(l);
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
			C2055_GC_CONVERT_BANANA self=(C2055_GC_CONVERT_BANANA)checkSelf(l);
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
	static public int get_outputList(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA self=(C2055_GC_CONVERT_BANANA)checkSelf(l);
			pushValue(l,self.outputList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_outputList(IntPtr l) {
		try {
			C2055_GC_CONVERT_BANANA self=(C2055_GC_CONVERT_BANANA)checkSelf(l);
			listOutput[] v;
			// outputList is set as a whole: argument 2 is read as a listOutput array and assigned
			// in one step.
			checkType(l,2,out v);
			self.outputList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2055_GC_CONVERT_BANANA");
		// CmdKey is static (false) with a null setter, while status and outputList are instance
		// members with both callbacks.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"outputList",get_outputList,set_outputList,true);
		// createTypeMetatable must follow the addMember calls, because it completes the table that
		// getTypeTable opened.
		createTypeMetatable(l,constructor, typeof(C2055_GC_CONVERT_BANANA),typeof(Net.Package.ProtocolBase));
	}
}
