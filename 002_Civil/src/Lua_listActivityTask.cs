/*
 * Makes listActivityTask usable from Lua scripts through SLua, so scripts can create the object
 * and read or write its numeric fields as properties. reg builds the type table, attaches a getter
 * and setter pair per field, and finishes with a metatable that holds the constructor and the
 * parent type. Each accessor is a static native callback. It takes the receiver from Lua stack
 * slot 1, touches one field, and returns how many values it left on the stack.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_listActivityTask : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			listActivityTask o;
			o=new listActivityTask();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception's full text is handed to Lua as an error message, so a failure ends up
			// in the Lua call instead of escaping through the native callback.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_taskId(IntPtr l) {
		try {
			// checkSelf fetches the object from slot 1, the receiver of the property access. The
			// cast throws when that object is another type, and the catch below reports it.
			listActivityTask self=(listActivityTask)checkSelf(l);
			pushValue(l,self.taskId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_taskId(IntPtr l) {
		try {
			listActivityTask self=(listActivityTask)checkSelf(l);
			int v;
			// Slot 2 holds the value Lua is assigning, read here as an int. The setter returns 0
			// because an assignment gives Lua no results.
			checkType(l,2,out v);
			self.taskId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isGet(IntPtr l) {
		try {
			listActivityTask self=(listActivityTask)checkSelf(l);
			pushValue(l,self.isGet);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isGet(IntPtr l) {
		try {
			listActivityTask self=(listActivityTask)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.isGet=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_currProgress(IntPtr l) {
		try {
			listActivityTask self=(listActivityTask)checkSelf(l);
			pushValue(l,self.currProgress);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_currProgress(IntPtr l) {
		try {
			listActivityTask self=(listActivityTask)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.currProgress=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxProgress(IntPtr l) {
		try {
			listActivityTask self=(listActivityTask)checkSelf(l);
			pushValue(l,self.maxProgress);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxProgress(IntPtr l) {
		try {
			listActivityTask self=(listActivityTask)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.maxProgress=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_submitCount(IntPtr l) {
		try {
			listActivityTask self=(listActivityTask)checkSelf(l);
			pushValue(l,self.submitCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_submitCount(IntPtr l) {
		try {
			listActivityTask self=(listActivityTask)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.submitCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The type table has to be open before members are added, and createTypeMetatable closes
		// it, so every addMember call must stay between the two.
		getTypeTable(l,"listActivityTask");
		addMember(l,"taskId",get_taskId,set_taskId,true);
		addMember(l,"isGet",get_isGet,set_isGet,true);
		addMember(l,"currProgress",get_currProgress,set_currProgress,true);
		addMember(l,"maxProgress",get_maxProgress,set_maxProgress,true);
		addMember(l,"submitCount",get_submitCount,set_submitCount,true);
		// Net.Package.ProtocolBase is named as the parent type, so lookups this table cannot
		// satisfy go on to that base type's bindings.
		createTypeMetatable(l,constructor, typeof(listActivityTask),typeof(Net.Package.ProtocolBase));
	}
}
