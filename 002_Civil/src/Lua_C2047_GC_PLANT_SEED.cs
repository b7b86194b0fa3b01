/*
 * Gives Lua scripts access to the C2047_GC_PLANT_SEED message: a constructor, the static CmdKey,
 * and five instance fields (status, landIndex, seedId, receiveCount, endTime). Each getter reads
 * the object from stack slot 1 with checkSelf, pushes the field and returns 1. Each setter
 * converts slot 2 to the field's C# type, assigns it and returns 0. reg ties these callbacks to
 * the field names, then closes the type with ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2047_GC_PLANT_SEED : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2047_GC_PLANT_SEED o;
			o=new C2047_GC_PLANT_SEED();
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
			// Reads the class-level CmdKey, so the result does not depend on any argument Lua
			// passes.
			pushValue(l,C2047_GC_PLANT_SEED.CmdKey);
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
			C2047_GC_PLANT_SEED self=(C2047_GC_PLANT_SEED)checkSelf(l);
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
			C2047_GC_PLANT_SEED self=(C2047_GC_PLANT_SEED)checkSelf(l);
			System.Int16 v;
			// checkType picks its conversion from the type of the out variable, so here it reads a
			// 16-bit integer for status, unlike the Int32 fields below.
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
	static public int get_landIndex(IntPtr l) {
		try {
			C2047_GC_PLANT_SEED self=(C2047_GC_PLANT_SEED)checkSelf(l);
			pushValue(l,self.landIndex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_landIndex(IntPtr l) {
		try {
			C2047_GC_PLANT_SEED self=(C2047_GC_PLANT_SEED)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.landIndex=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_seedId(IntPtr l) {
		try {
			C2047_GC_PLANT_SEED self=(C2047_GC_PLANT_SEED)checkSelf(l);
			// seedId follows the same getter shape as landIndex: check self, push the Int32 field,
			// report one result.
			pushValue(l,self.seedId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_seedId(IntPtr l) {
		try {
			C2047_GC_PLANT_SEED self=(C2047_GC_PLANT_SEED)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.seedId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_receiveCount(IntPtr l) {
		try {
			C2047_GC_PLANT_SEED self=(C2047_GC_PLANT_SEED)checkSelf(l);
			pushValue(l,self.receiveCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_receiveCount(IntPtr l) {
		try {
			C2047_GC_PLANT_SEED self=(C2047_GC_PLANT_SEED)checkSelf(l);
			System.Int32 v;
			// msg.receiveCount = 5 lands here with 5 in slot 2, stored as an Int32.
			checkType(l,2,out v);
			self.receiveCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_endTime(IntPtr l) {
		try {
			C2047_GC_PLANT_SEED self=(C2047_GC_PLANT_SEED)checkSelf(l);
			pushValue(l,self.endTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_endTime(IntPtr l) {
		try {
			C2047_GC_PLANT_SEED self=(C2047_GC_PLANT_SEED)checkSelf(l);
			System.Int64 v;
			// endTime is the only Int64 field in this message, so slot 2 is read into a long
			// rather than an int.
			checkType(l,2,out v);
			self.endTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2047_GC_PLANT_SEED");
		// CmdKey is added with no setter and with false for the instance flag, so it is static and
		// Lua gets no setter for it.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"landIndex",get_landIndex,set_landIndex,true);
		addMember(l,"seedId",get_seedId,set_seedId,true);
		addMember(l,"receiveCount",get_receiveCount,set_receiveCount,true);
		addMember(l,"endTime",get_endTime,set_endTime,true);
		// Runs after all addMember calls and closes the type with the constructor and ProtocolBase
		// as its parent.
		createTypeMetatable(l,constructor, typeof(C2047_GC_PLANT_SEED),typeof(Net.Package.ProtocolBase));
	}
}
