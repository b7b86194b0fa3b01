/*
 * Exposes C2020_GC_PUB_FREE_DRINK to Lua with a static read-only CmdKey and seven instance fields:
 * an Int16 status, two System.Int64 values diamondTime and goldTime, and four Int32 counts. Each
 * getter resolves the instance at stack slot 1, pushes the field and returns 1. Each setter reads
 * slot 2 as the field's exact C# type, assigns it and returns 0. reg registers them all, then
 * builds the metatable with ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2020_GC_PUB_FREE_DRINK : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK o;
			o=new C2020_GC_PUB_FREE_DRINK();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the static CmdKey straight off the class, so no instance is needed on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2020_GC_PUB_FREE_DRINK.CmdKey);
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
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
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
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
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
	static public int get_diamondTime(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			pushValue(l,self.diamondTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_diamondTime(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			// diamondTime is System.Int64, so checkType reads a 64-bit integer here rather than
			// the Int32 used for the count fields.
			System.Int64 v;
			checkType(l,2,out v);
			self.diamondTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_goldTime(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			pushValue(l,self.goldTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_goldTime(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			// goldTime is read with the same Int64 width as diamondTime.
			System.Int64 v;
			checkType(l,2,out v);
			self.goldTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_leftDiamondCount(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			pushValue(l,self.leftDiamondCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_leftDiamondCount(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			// leftDiamondCount and diamondCount are separate fields; this setter touches only
			// leftDiamondCount.
			System.Int32 v;
			checkType(l,2,out v);
			self.leftDiamondCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_diamondCount(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			// Pushes diamondCount, not leftDiamondCount; the two getters differ only in the field
			// they read.
			pushValue(l,self.diamondCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_diamondCount(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Example: msg.diamondCount = 3 puts 3 at slot 2; it is read as an Int32 and stored
			// here, and get_diamondCount then pushes 3.
			self.diamondCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_goldCount(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			pushValue(l,self.goldCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_goldCount(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.goldCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cupCount(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			// Returns 1 because exactly one value, cupCount, was pushed.
			pushValue(l,self.cupCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cupCount(IntPtr l) {
		try {
			C2020_GC_PUB_FREE_DRINK self=(C2020_GC_PUB_FREE_DRINK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The assignment runs only after checkType returns, so a failed read leaves cupCount
			// as it was.
			self.cupCount=v;
			return 0;
		}
		catch(Exception e) {
			// The exception's ToString text, which includes its type, message and stack trace,
			// becomes the Lua error message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Member registration goes between getTypeTable and createTypeMetatable; each string is the
	/// name Lua scripts use for the field.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2020_GC_PUB_FREE_DRINK");
		// CmdKey gets a null setter and a false flag, making it a static member that scripts can
		// read but not write.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"diamondTime",get_diamondTime,set_diamondTime,true);
		addMember(l,"goldTime",get_goldTime,set_goldTime,true);
		addMember(l,"leftDiamondCount",get_leftDiamondCount,set_leftDiamondCount,true);
		addMember(l,"diamondCount",get_diamondCount,set_diamondCount,true);
		addMember(l,"goldCount",get_goldCount,set_goldCount,true);
		addMember(l,"cupCount",get_cupCount,set_cupCount,true);
		// The ProtocolBase type argument makes base-class members reachable through this type's
		// metatable.
		createTypeMetatable(l,constructor, typeof(C2020_GC_PUB_FREE_DRINK),typeof(Net.Package.ProtocolBase));
	}
}
