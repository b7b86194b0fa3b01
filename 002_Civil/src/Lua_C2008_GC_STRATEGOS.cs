/*
 * Binds C2008_GC_STRATEGOS packets to Lua through SLua. It exposes a read-only CmdKey plus get/set
 * pairs for status, main_strategos and two arrays: strategosList of listStrategos and equipExpList
 * of listEquipExp. reg fills the type table and then creates the metatable with ProtocolBase as
 * parent, so it must run before scripts use the type. Each callback returns the count of values it
 * pushed and turns exceptions into Lua errors.
 */
using System;
using UnityEngine;

public class Lua_C2008_GC_STRATEGOS : SLua.LuaObject {
	public Lua_C2008_GC_STRATEGOS() {}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2008_GC_STRATEGOS o;
			o=new C2008_GC_STRATEGOS();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes a fixed integer literal without reading any instance, so it gives the same result on
	/// every call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			pushValue(l,20086002);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2008_GC_STRATEGOS self=(C2008_GC_STRATEGOS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2008_GC_STRATEGOS self=(C2008_GC_STRATEGOS)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_main_strategos(System.IntPtr l) {
		try {
			C2008_GC_STRATEGOS self=(C2008_GC_STRATEGOS)checkSelf(l);
			pushValue(l,self.main_strategos);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_main_strategos(System.IntPtr l) {
		try {
			C2008_GC_STRATEGOS self=(C2008_GC_STRATEGOS)checkSelf(l);
			// main_strategos is read as Int32 from index 2. Nothing is assigned if the conversion
			// throws.
			System.Int32 v;
			checkType(l,2,out v);
			self.main_strategos=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_strategosList(System.IntPtr l) {
		try {
			C2008_GC_STRATEGOS self=(C2008_GC_STRATEGOS)checkSelf(l);
			// The whole array goes to pushValue as one value, so the getter returns 1 whatever the
			// element count.
			pushValue(l,self.strategosList);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_strategosList(System.IntPtr l) {
		try {
			C2008_GC_STRATEGOS self=(C2008_GC_STRATEGOS)checkSelf(l);
			listStrategos[] v;
			// checkType turns the Lua value at index 2 into a listStrategos array. The setter
			// replaces the field's whole array rather than editing its elements, and a failed
			// conversion throws before the field is touched.
			checkType(l,2,out v);
			self.strategosList=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_equipExpList(System.IntPtr l) {
		try {
			C2008_GC_STRATEGOS self=(C2008_GC_STRATEGOS)checkSelf(l);
			pushValue(l,self.equipExpList);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_equipExpList(System.IntPtr l) {
		try {
			C2008_GC_STRATEGOS self=(C2008_GC_STRATEGOS)checkSelf(l);
			listEquipExp[] v;
			// Same pattern for listEquipExp: the whole array is replaced, and a conversion failure
			// leaves the old array in place.
			checkType(l,2,out v);
			self.equipExpList=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Four fields are added with both accessors and the flag true, while CmdKey alone has a null
	/// setter and false. createTypeMetatable runs last, after the table is filled.
	/// </summary>
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"C2008_GC_STRATEGOS");
		addMember(l,"CmdKey",get_CmdKey, null, false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"main_strategos",get_main_strategos,set_main_strategos,true);
		addMember(l,"strategosList",get_strategosList,set_strategosList,true);
		addMember(l,"equipExpList",get_equipExpList,set_equipExpList,true);
		createTypeMetatable(l,constructor, typeof(C2008_GC_STRATEGOS),typeof(Net.Package.ProtocolBase));
	}
}
