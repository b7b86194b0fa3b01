/*
 * Binds the C2008_GC_COMPOUND message class for Lua in the same pattern. It has a constructor, a
 * read-only CmdKey, and getter/setter pairs for status (Int16) and modelId (Int32), all installed
 * by reg. Each callback reports .NET exceptions as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2008_GC_COMPOUND : LuaObject {
	public Lua_C2008_GC_COMPOUND() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try{
			C2008_GC_COMPOUND o;
			o=new C2008_GC_COMPOUND();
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
			// This constant differs from the other message bindings and is pushed without touching
			// any instance.
			pushValue(l, 20086004);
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
			C2008_GC_COMPOUND self=(C2008_GC_COMPOUND)checkSelf(l);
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
			C2008_GC_COMPOUND self=(C2008_GC_COMPOUND)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			C2008_GC_COMPOUND self=(C2008_GC_COMPOUND)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		try {
			C2008_GC_COMPOUND self=(C2008_GC_COMPOUND)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Members have to be added between getTypeTable and createTypeMetatable. CmdKey alone passes
	/// false, because its getter reads no object.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2008_GC_COMPOUND");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		createTypeMetatable(l,constructor, typeof(C2008_GC_COMPOUND),typeof(Net.Package.ProtocolBase));
	}
}
