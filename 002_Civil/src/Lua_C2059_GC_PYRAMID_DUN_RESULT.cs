/*
 * Binds C2059_GC_PYRAMID_DUN_RESULT to Lua with a constructor, a static read-only CmdKey, and
 * getter/setter pairs for status, modelId and fightResult. reg registers each of these before the
 * metatable is created with Net.Package.ProtocolBase as its base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2059_GC_PYRAMID_DUN_RESULT : LuaObject {
	/// <summary>
	/// The int result is the count of values left on the Lua stack, here the one new instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2059_GC_PYRAMID_DUN_RESULT o;
			o=new C2059_GC_PYRAMID_DUN_RESULT();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey is static, so there is no checkSelf. reg registers it as a non-instance member with
	/// no setter, which makes it read-only from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2059_GC_PYRAMID_DUN_RESULT.CmdKey);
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
			C2059_GC_PYRAMID_DUN_RESULT self=(C2059_GC_PYRAMID_DUN_RESULT)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setters push nothing and so return 0. On an exception, luaL_error is called with the
	/// exception text instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2059_GC_PYRAMID_DUN_RESULT self=(C2059_GC_PYRAMID_DUN_RESULT)checkSelf(l);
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
	static public int get_modelId(IntPtr l) {
		try {
			C2059_GC_PYRAMID_DUN_RESULT self=(C2059_GC_PYRAMID_DUN_RESULT)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		try {
			C2059_GC_PYRAMID_DUN_RESULT self=(C2059_GC_PYRAMID_DUN_RESULT)checkSelf(l);
			// modelId is read as Int32, status as Int16 and fightResult as Byte, matching each
			// field's C# type.
			System.Int32 v;
			checkType(l,2,out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_fightResult(IntPtr l) {
		try {
			C2059_GC_PYRAMID_DUN_RESULT self=(C2059_GC_PYRAMID_DUN_RESULT)checkSelf(l);
			pushValue(l,self.fightResult);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_fightResult(IntPtr l) {
		try {
			C2059_GC_PYRAMID_DUN_RESULT self=(C2059_GC_PYRAMID_DUN_RESULT)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.fightResult=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2059_GC_PYRAMID_DUN_RESULT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// The final true marks status as an instance member, reached through an object rather than
		// through the type.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"fightResult",get_fightResult,set_fightResult,true);
		createTypeMetatable(l,constructor, typeof(C2059_GC_PYRAMID_DUN_RESULT),typeof(Net.Package.ProtocolBase));
	}
}
