/*
 * Exposes NewguidestageData to Lua through SLua. reg builds the Lua type table, adding Read and
 * Write as methods and six int fields as getter/setter pairs, then creates the metatable with the
 * constructor and DataBase as the base type. Each callback follows the Lua C function convention:
 * arguments sit on the Lua stack behind the IntPtr, with the instance at index 1 and any argument
 * at index 2, and the int returned is the count of values pushed back. Every callback catches
 * managed exceptions and turns them into Lua errors, so failures surface in the calling script
 * instead of crossing into native code.
 */
using System;
using UnityEngine;
using SLua;
/// <summary>
/// The Preserve attribute keeps Unity's managed code stripping from removing this binding class.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_NewguidestageData : LuaObject {
	public Lua_NewguidestageData() {}
	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// builds need in order to hand it to the Lua runtime as a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			NewguidestageData o;
			o=new NewguidestageData();
			// The new instance goes onto the stack, and returning 1 tells Lua the call yields that
			// single value.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The error message is e.ToString(), so the Lua side sees the exception type, message
			// and managed stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			ReadData a1;
			// The ReadData argument is taken from stack index 2, right after the instance that
			// checkSelf read from index 1.
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			// Read hands nothing back to Lua, so no values are pushed and 0 is returned.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			WriteData a1;
			checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			int v;
			// Each setter takes the new value from stack index 2, after the instance, and returns
			// 0 because an assignment yields no Lua values.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_guideStart(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			pushValue(l,self.guideStart);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_guideStart(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.guideStart=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_preStage(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			pushValue(l,self.preStage);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_preStage(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.preStage=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_endStageType(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			pushValue(l,self.endStageType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_endStageType(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.endStageType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_nextStage(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			pushValue(l,self.nextStage);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_nextStage(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.nextStage=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_guideEnd(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			pushValue(l,self.guideEnd);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_guideEnd(IntPtr l) {
		try {
			NewguidestageData self=(NewguidestageData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.guideEnd=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The table is named NewguidestageData, which is the name Lua scripts use for the type,
		// and the members added below are attached to it.
		getTypeTable(l,"NewguidestageData");
		addMember(l,Read);
		addMember(l,Write);
		// Each entry pairs a getter and a setter under the Lua-visible field name, and all six
		// fields pass the same true flag.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"guideStart",get_guideStart,set_guideStart,true);
		addMember(l,"preStage",get_preStage,set_preStage,true);
		addMember(l,"endStageType",get_endStageType,set_endStageType,true);
		addMember(l,"nextStage",get_nextStage,set_nextStage,true);
		addMember(l,"guideEnd",get_guideEnd,set_guideEnd,true);
		// With DataBase as the base type, Lua lookups on a NewguidestageData instance can reach
		// DataBase members not bound here, and constructor backs creating the type from Lua.
		createTypeMetatable(l,constructor, typeof(NewguidestageData),typeof(DataBase));
	}
}
