/*
 * Exposes the network protocol message class C3036_GC_EXPLORE_CITY to Lua through SLua, so scripts
 * can create it and read or write its status, exploreCount, rewardId, rewardType and rewardList
 * fields. Each accessor is a static native callback that takes the Lua state and finds the
 * instance with checkSelf. A getter then pushes a field value, and a setter converts argument 2
 * and stores it. reg builds the type table, attaches each getter and setter under its Lua name,
 * and then creates the metatable with the constructor and ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
/// <summary>
/// Auto Generated Code
/// </summary>
public class Lua_C3036_GC_EXPLORE_CITY : LuaObject {

	/// <summary>
	/// The attribute marks the method as callable from native Lua code, which ahead-of-time
	/// compiled platforms require for any static method handed to the Lua runtime as a function
	/// pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			C3036_GC_EXPLORE_CITY o;
			o=new C3036_GC_EXPLORE_CITY();
			// The new object goes onto the Lua stack, and the return value 1 tells Lua how many
			// results the call produced.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Every callback catches all exceptions and reports them to Lua as a script error with
			// the full exception text, so a C# exception never unwinds through the native caller.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey is a constant baked into the getter, so it needs no instance and skips
			// checkSelf.
			pushValue(l,30361014);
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
			// If checkSelf yields an object that is not a C3036_GC_EXPLORE_CITY, the cast throws
			// and the catch turns that into a Lua error.
			C3036_GC_EXPLORE_CITY self=(C3036_GC_EXPLORE_CITY)checkSelf(l);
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
			C3036_GC_EXPLORE_CITY self=(C3036_GC_EXPLORE_CITY)checkSelf(l);
			System.Int16 v;
			// The assigned value sits at stack slot 2, after self, and checkType converts it to
			// Int16 to match the field's type.
			checkType(l,2,out v);
			self.status=v;
			// Returning 0 reports no results to Lua, since an assignment yields nothing.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exploreCount(IntPtr l) {
		try {
			C3036_GC_EXPLORE_CITY self=(C3036_GC_EXPLORE_CITY)checkSelf(l);
			pushValue(l,self.exploreCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exploreCount(IntPtr l) {
		try {
			C3036_GC_EXPLORE_CITY self=(C3036_GC_EXPLORE_CITY)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.exploreCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rewardId(IntPtr l) {
		try {
			C3036_GC_EXPLORE_CITY self=(C3036_GC_EXPLORE_CITY)checkSelf(l);
			pushValue(l,self.rewardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rewardId(IntPtr l) {
		try {
			C3036_GC_EXPLORE_CITY self=(C3036_GC_EXPLORE_CITY)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.rewardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rewardType(IntPtr l) {
		try {
			C3036_GC_EXPLORE_CITY self=(C3036_GC_EXPLORE_CITY)checkSelf(l);
			pushValue(l,self.rewardType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rewardType(IntPtr l) {
		try {
			C3036_GC_EXPLORE_CITY self=(C3036_GC_EXPLORE_CITY)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.rewardType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rewardList(IntPtr l) {
		try {
			C3036_GC_EXPLORE_CITY self=(C3036_GC_EXPLORE_CITY)checkSelf(l);
			pushValue(l,self.rewardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rewardList(IntPtr l) {
		try {
			C3036_GC_EXPLORE_CITY self=(C3036_GC_EXPLORE_CITY)checkSelf(l);
			RewardList[] v;
			// The Lua value is converted to a RewardList array before it replaces the field.
			checkType(l,2,out v);
			self.rewardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable comes first so that the following addMember calls fill the table for this
		// class name.
		getTypeTable(l,"C3036_GC_EXPLORE_CITY");
		// CmdKey is added with no setter and false as the last argument, whereas every field
		// passes both accessors and true, leaving CmdKey read-only from Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"exploreCount",get_exploreCount,set_exploreCount,true);
		addMember(l,"rewardId",get_rewardId,set_rewardId,true);
		addMember(l,"rewardType",get_rewardType,set_rewardType,true);
		addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		// createTypeMetatable completes registration last, wiring constructor as the Lua-side
		// constructor and naming ProtocolBase as the base type.
		createTypeMetatable(l,constructor, typeof(C3036_GC_EXPLORE_CITY),typeof(ProtocolBase));
	}
}
