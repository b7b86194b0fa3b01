/*
 * Exposes C2056_GC_CONVERT_FARMLAND to Lua through SLua: a constructor, the static read-only
 * CmdKey, and read-write status and outputList. Getters push the field and return 1. Setters
 * convert stack slot 2 into the field's type, assign it and return 0. Every callback turns an
 * exception into a Lua error. reg must run before scripts use the type, because it links each Lua
 * name to its callback and sets ProtocolBase as the parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2056_GC_CONVERT_FARMLAND : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND o;
			o=new com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND();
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
			pushValue(l,com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND.CmdKey);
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
			com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND self=(com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND)checkSelf(l);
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
			com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND self=(com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND)checkSelf(l);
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
	/// <summary>
	/// outputList is an array of listOutput that is pushed as one value, and pushValue handles how
	/// it is presented to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_outputList(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND self=(com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND)checkSelf(l);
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
			com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND self=(com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND)checkSelf(l);
			// The setter replaces the whole array reference with what checkType builds from slot
			// 2, and nothing is merged with the old list.
			listOutput[] v;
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
		getTypeTable(l,"C2056_GC_CONVERT_FARMLAND");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"outputList",get_outputList,set_outputList,true);
		createTypeMetatable(l,constructor, typeof(com.drateza.service.protocol.csproto.C2056_GC_CONVERT_FARMLAND),typeof(Net.Package.ProtocolBase));
	}
}
