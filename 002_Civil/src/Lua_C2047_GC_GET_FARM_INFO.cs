/*
 * Binds the C2047_GC_GET_FARM_INFO message to Lua through SLua, so scripts can read the static
 * CmdKey and the instance fields status, openCount and plantList. reg must run before scripts
 * touch the type. It opens the type table, adds each accessor pair, then finishes the metatable
 * with the constructor and ProtocolBase as parent. Every callback converts a thrown exception into
 * a Lua error with the exception's text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2047_GC_GET_FARM_INFO : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2047_GC_GET_FARM_INFO o;
			o=new C2047_GC_GET_FARM_INFO();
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
			pushValue(l,C2047_GC_GET_FARM_INFO.CmdKey);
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
			C2047_GC_GET_FARM_INFO self=(C2047_GC_GET_FARM_INFO)checkSelf(l);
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
			C2047_GC_GET_FARM_INFO self=(C2047_GC_GET_FARM_INFO)checkSelf(l);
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
	static public int get_openCount(IntPtr l) {
		try {
			C2047_GC_GET_FARM_INFO self=(C2047_GC_GET_FARM_INFO)checkSelf(l);
			pushValue(l,self.openCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_openCount(IntPtr l) {
		try {
			C2047_GC_GET_FARM_INFO self=(C2047_GC_GET_FARM_INFO)checkSelf(l);
			System.Int32 v;
			// openCount takes an Int32. For example, msg.openCount = 6 arrives here with the
			// message in slot 1 and 6 in slot 2.
			checkType(l,2,out v);
			self.openCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_plantList(IntPtr l) {
		try {
			C2047_GC_GET_FARM_INFO self=(C2047_GC_GET_FARM_INFO)checkSelf(l);
			// Pushes plantList, an array of listPlant, as a single value, so the getter still
			// reports one result.
			pushValue(l,self.plantList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_plantList(IntPtr l) {
		try {
			C2047_GC_GET_FARM_INFO self=(C2047_GC_GET_FARM_INFO)checkSelf(l);
			listPlant[] v;
			// The field is replaced as a whole by the array checkType reads from slot 2, and
			// nothing is merged with the previous entries.
			checkType(l,2,out v);
			self.plantList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2047_GC_GET_FARM_INFO");
		// Only CmdKey is static. The three members below pass true, so they resolve on instances.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"openCount",get_openCount,set_openCount,true);
		addMember(l,"plantList",get_plantList,set_plantList,true);
		createTypeMetatable(l,constructor, typeof(C2047_GC_GET_FARM_INFO),typeof(Net.Package.ProtocolBase));
	}
}
