/*
 * Binds C2014_GC_MAINMAP_QUARTS_COLLECT to Lua. Scripts can create it, read the constant CmdKey,
 * and get or set status (16-bit), quartsId and currGold (32-bit) and lastModifyTime (64-bit). Each
 * accessor casts the object at stack slot 1, moves one value across the boundary, and turns any
 * exception into a Lua error. The strings given to addMember in reg are the names scripts use,
 * separate from the C# method names.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
public class Lua_C2014_GC_MAINMAP_QUARTS_COLLECT : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_COLLECT o;
			o=new C2014_GC_MAINMAP_QUARTS_COLLECT();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// This constant is pushed on every call and never comes from instance state.
			pushValue(l,20146618);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_COLLECT self=(C2014_GC_MAINMAP_QUARTS_COLLECT)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_COLLECT self=(C2014_GC_MAINMAP_QUARTS_COLLECT)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quartsId(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_COLLECT self=(C2014_GC_MAINMAP_QUARTS_COLLECT)checkSelf(l);
			// The getter pushes the value and returns 1, which tells Lua that one result is on the
			// stack.
			pushValue(l,self.quartsId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quartsId(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_COLLECT self=(C2014_GC_MAINMAP_QUARTS_COLLECT)checkSelf(l);
			System.Int32 v;
			// The argument at slot 2 is checked as a 32-bit integer before it is assigned to
			// quartsId.
			checkType(l,2,out v);
			self.quartsId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_currGold(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_COLLECT self=(C2014_GC_MAINMAP_QUARTS_COLLECT)checkSelf(l);
			pushValue(l,self.currGold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_currGold(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_COLLECT self=(C2014_GC_MAINMAP_QUARTS_COLLECT)checkSelf(l);
			System.Int32 v;
			// currGold uses the same 32-bit conversion as quartsId; the field is overwritten, not
			// added to.
			checkType(l,2,out v);
			self.currGold=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lastModifyTime(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_COLLECT self=(C2014_GC_MAINMAP_QUARTS_COLLECT)checkSelf(l);
			pushValue(l,self.lastModifyTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lastModifyTime(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_COLLECT self=(C2014_GC_MAINMAP_QUARTS_COLLECT)checkSelf(l);
			System.Int64 v;
			// lastModifyTime is read as Int64. The local's type must stay the same as the field's
			// for the checkType overload and the assignment to compile.
			checkType(l,2,out v);
			self.lastModifyTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2014_GC_MAINMAP_QUARTS_COLLECT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// All four data members are registered as readable and writable instance members; CmdKey
		// alone is read-only.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"currGold",get_currGold,set_currGold,true);
		addMember(l,"lastModifyTime",get_lastModifyTime,set_lastModifyTime,true);
		// This call closes the registration begun by getTypeTable, so every addMember has to come
		// before it.
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_QUARTS_COLLECT),typeof(ProtocolBase));
	}
}
