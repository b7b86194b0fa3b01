/*
 * Makes the C2014_GC_MAINMAP_QUARTS_DODGE message usable from Lua. Scripts can construct it, read
 * its constant CmdKey, and read or write status, quartsId, turnoutAddition, generalId and
 * lastModifyTime. Every getter casts the instance at stack slot 1 and pushes one field, returning
 * 1. Every setter reads slot 2 into a local of the field's exact type, assigns it and returns 0.
 * Failures in either direction are caught and raised as Lua errors. reg binds these callbacks
 * under their Lua names and declares ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
public class Lua_C2014_GC_MAINMAP_QUARTS_DODGE : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_DODGE o;
			o=new C2014_GC_MAINMAP_QUARTS_DODGE();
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
			// The constant is pushed without touching an instance, so calling it on the type
			// itself works.
			pushValue(l,20146622);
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
			C2014_GC_MAINMAP_QUARTS_DODGE self=(C2014_GC_MAINMAP_QUARTS_DODGE)checkSelf(l);
			// status is 16-bit here as in the other map messages, and the getter pushes it
			// unchanged.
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
			C2014_GC_MAINMAP_QUARTS_DODGE self=(C2014_GC_MAINMAP_QUARTS_DODGE)checkSelf(l);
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
			C2014_GC_MAINMAP_QUARTS_DODGE self=(C2014_GC_MAINMAP_QUARTS_DODGE)checkSelf(l);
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
			C2014_GC_MAINMAP_QUARTS_DODGE self=(C2014_GC_MAINMAP_QUARTS_DODGE)checkSelf(l);
			System.Int32 v;
			// The quartsId value is read as Int32 from slot 2, just after the object in slot 1.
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
	static public int get_turnoutAddition(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_DODGE self=(C2014_GC_MAINMAP_QUARTS_DODGE)checkSelf(l);
			pushValue(l,self.turnoutAddition);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_turnoutAddition(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_DODGE self=(C2014_GC_MAINMAP_QUARTS_DODGE)checkSelf(l);
			System.Int32 v;
			// turnoutAddition is stored exactly as passed; no range or sign check happens in this
			// binding.
			checkType(l,2,out v);
			self.turnoutAddition=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_generalId(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_DODGE self=(C2014_GC_MAINMAP_QUARTS_DODGE)checkSelf(l);
			pushValue(l,self.generalId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_generalId(IntPtr l) {
		try {
			C2014_GC_MAINMAP_QUARTS_DODGE self=(C2014_GC_MAINMAP_QUARTS_DODGE)checkSelf(l);
			System.Int32 v;
			// generalId follows the same 32-bit pattern, replacing whatever value the message
			// held.
			checkType(l,2,out v);
			self.generalId=v;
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
			C2014_GC_MAINMAP_QUARTS_DODGE self=(C2014_GC_MAINMAP_QUARTS_DODGE)checkSelf(l);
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
			C2014_GC_MAINMAP_QUARTS_DODGE self=(C2014_GC_MAINMAP_QUARTS_DODGE)checkSelf(l);
			System.Int64 v;
			// lastModifyTime is the only 64-bit field, so it uses the Int64 overload of checkType.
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
		getTypeTable(l,"C2014_GC_MAINMAP_QUARTS_DODGE");
		// CmdKey is registered without a setter, so assignments from scripts have no C# handler
		// here.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"quartsId",get_quartsId,set_quartsId,true);
		addMember(l,"turnoutAddition",get_turnoutAddition,set_turnoutAddition,true);
		addMember(l,"generalId",get_generalId,set_generalId,true);
		// Each name string must pair with the getter and setter of the same field. Swapping them
		// would let scripts write the wrong member.
		addMember(l,"lastModifyTime",get_lastModifyTime,set_lastModifyTime,true);
		// Registration finishes here by attaching the constructor and the ProtocolBase base type
		// after all members are added.
		createTypeMetatable(l,constructor, typeof(C2014_GC_MAINMAP_QUARTS_DODGE),typeof(ProtocolBase));
	}
}
