/*
 * Exposes C2059_GC_PYRAMID_SYSTEM to Lua. reg registers a static read-only CmdKey, the scalar
 * fields status (Int16) and fightLevel (Int32), and two array fields, finishPyramidsList and
 * receiveChestsList, then creates the metatable with Net.Package.ProtocolBase as its base type.
 * Getters push the field value as their single result. Setters read argument 2 into the field's C#
 * type and push nothing.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2059_GC_PYRAMID_SYSTEM : LuaObject {
	/// <summary>
	/// Called when Lua constructs the type. The new object is pushed and 1 is returned, so Lua sees
	/// one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2059_GC_PYRAMID_SYSTEM o;
			o=new C2059_GC_PYRAMID_SYSTEM();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the static CmdKey from the type itself, so it does not need an instance on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2059_GC_PYRAMID_SYSTEM.CmdKey);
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
			C2059_GC_PYRAMID_SYSTEM self=(C2059_GC_PYRAMID_SYSTEM)checkSelf(l);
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
			C2059_GC_PYRAMID_SYSTEM self=(C2059_GC_PYRAMID_SYSTEM)checkSelf(l);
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
	static public int get_fightLevel(IntPtr l) {
		try {
			C2059_GC_PYRAMID_SYSTEM self=(C2059_GC_PYRAMID_SYSTEM)checkSelf(l);
			pushValue(l,self.fightLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_fightLevel(IntPtr l) {
		try {
			C2059_GC_PYRAMID_SYSTEM self=(C2059_GC_PYRAMID_SYSTEM)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.fightLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_finishPyramidsList(IntPtr l) {
		try {
			C2059_GC_PYRAMID_SYSTEM self=(C2059_GC_PYRAMID_SYSTEM)checkSelf(l);
			pushValue(l,self.finishPyramidsList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_finishPyramidsList(IntPtr l) {
		try {
			C2059_GC_PYRAMID_SYSTEM self=(C2059_GC_PYRAMID_SYSTEM)checkSelf(l);
			// checkType converts argument 2 to a listFinishPyramids array. The field is assigned
			// only after that conversion has produced a value, so a failed conversion leaves the
			// old list in place.
			listFinishPyramids[] v;
			checkType(l,2,out v);
			// The whole array reference is replaced; nothing from the previous list is merged in.
			self.finishPyramidsList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_receiveChestsList(IntPtr l) {
		try {
			C2059_GC_PYRAMID_SYSTEM self=(C2059_GC_PYRAMID_SYSTEM)checkSelf(l);
			pushValue(l,self.receiveChestsList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_receiveChestsList(IntPtr l) {
		try {
			C2059_GC_PYRAMID_SYSTEM self=(C2059_GC_PYRAMID_SYSTEM)checkSelf(l);
			// Works the same way as set_finishPyramidsList, but for listReceiveChests elements and
			// the receiveChestsList field.
			listReceiveChests[] v;
			checkType(l,2,out v);
			self.receiveChestsList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2059_GC_PYRAMID_SYSTEM");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"fightLevel",get_fightLevel,set_fightLevel,true);
		addMember(l,"finishPyramidsList",get_finishPyramidsList,set_finishPyramidsList,true);
		addMember(l,"receiveChestsList",get_receiveChestsList,set_receiveChestsList,true);
		// Must follow the addMember calls, because the members go into the table that getTypeTable
		// opened and this call then turns into the type's metatable.
		createTypeMetatable(l,constructor, typeof(C2059_GC_PYRAMID_SYSTEM),typeof(Net.Package.ProtocolBase));
	}
}
