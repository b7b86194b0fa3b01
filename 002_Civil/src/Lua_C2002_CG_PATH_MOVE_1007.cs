/*
 * Lua binding for C2002_CG_PATH_MOVE_1007. It offers a constructor and get/set access to visualId
 * (Int32) and pathList (an array of listPath). reg registers these two instance members and links
 * the type to Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2002_CG_PATH_MOVE_1007 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2002_CG_PATH_MOVE_1007 o;
			o=new C2002_CG_PATH_MOVE_1007();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_visualId(IntPtr l) {
		try {
			C2002_CG_PATH_MOVE_1007 self=(C2002_CG_PATH_MOVE_1007)checkSelf(l);
			pushValue(l,self.visualId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_visualId(IntPtr l) {
		try {
			C2002_CG_PATH_MOVE_1007 self=(C2002_CG_PATH_MOVE_1007)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.visualId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_pathList(IntPtr l) {
		try {
			C2002_CG_PATH_MOVE_1007 self=(C2002_CG_PATH_MOVE_1007)checkSelf(l);
			// The getter pushes the current array held by the field, which may be whatever was
			// last assigned.
			pushValue(l,self.pathList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_pathList(IntPtr l) {
		try {
			C2002_CG_PATH_MOVE_1007 self=(C2002_CG_PATH_MOVE_1007)checkSelf(l);
			listPath[] v;
			// checkType builds a listPath array from argument 2, and that array replaces pathList
			// entirely.
			checkType(l,2,out v);
			self.pathList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2002_CG_PATH_MOVE_1007");
		addMember(l,"visualId",get_visualId,set_visualId,true);
		addMember(l,"pathList",get_pathList,set_pathList,true);
		// This call completes the type table, so it must follow both addMember calls.
		createTypeMetatable(l,constructor, typeof(C2002_CG_PATH_MOVE_1007),typeof(Net.Package.ProtocolBase));
	}
}
