/*
 * Exposes the C2001_GC_PUSH_MEREG_NAME packet to Lua through SLua: a constructor, a read-only
 * static CmdKey, and read-write accessors for status, playerRename and gangRename. reg builds the
 * Lua type table by adding each getter and setter pair, then turns it into a metatable whose
 * parent is ProtocolBase. Every callback follows one shape: it reads the instance from stack slot
 * 1 and any new value from slot 2, pushes its results, and returns how many it pushed. Any
 * exception is turned into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
using Net.Package;
public class Lua_C2001_GC_PUSH_MEREG_NAME : LuaObject {
	public Lua_C2001_GC_PUSH_MEREG_NAME() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		// Takes no Lua arguments; it pushes one new packet object and returns 1, the number of
		// values left for Lua.
		try{
			C2001_GC_PUSH_MEREG_NAME o;
			o=new C2001_GC_PUSH_MEREG_NAME();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e){
			// Any exception becomes a Lua error whose message is the exception's full text, so a
			// script sees the C# failure rather than a bad stack.
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l) {
		try {
				// CmdKey is static, so no instance is read from the stack.
				pushValue(l,C2001_GC_PUSH_MEREG_NAME.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l) {
		try {
			C2001_GC_PUSH_MEREG_NAME self=(C2001_GC_PUSH_MEREG_NAME)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l) {
		try {
			C2001_GC_PUSH_MEREG_NAME self=(C2001_GC_PUSH_MEREG_NAME)checkSelf(l);
			System.Int16 v;
			// The value to assign is in slot 2, since slot 1 holds the object; a value that can't
			// be read as Int16 goes to the catch before the field changes.
			checkType(l,2,out v);
			self.status=v;
			// Setters push nothing back, so they return 0.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_playerRename(IntPtr l) {
		try {
			C2001_GC_PUSH_MEREG_NAME self=(C2001_GC_PUSH_MEREG_NAME)checkSelf(l);
			pushValue(l,self.playerRename);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_playerRename(IntPtr l) {
		try {
			C2001_GC_PUSH_MEREG_NAME self=(C2001_GC_PUSH_MEREG_NAME)checkSelf(l);
			System.Byte v;
			// playerRename and gangRename are bytes, unlike the Int16 status.
			checkType(l,2,out v);
			self.playerRename=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gangRename(IntPtr l) {
		try {
			C2001_GC_PUSH_MEREG_NAME self=(C2001_GC_PUSH_MEREG_NAME)checkSelf(l);
			pushValue(l,self.gangRename);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gangRename(IntPtr l) {
		try {
			C2001_GC_PUSH_MEREG_NAME self=(C2001_GC_PUSH_MEREG_NAME)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.gangRename=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable must run first so that the addMember calls land in this type's table;
		// createTypeMetatable then finishes it.
		getTypeTable(l,"C2001_GC_PUSH_MEREG_NAME");
		// false marks CmdKey as a static member, and the null setter leaves it read-only from Lua;
		// the true flags below mark instance members.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerRename",get_playerRename,set_playerRename,true);
		addMember(l,"gangRename",get_gangRename,set_gangRename,true);
		// Giving ProtocolBase as the parent lets Lua reach members registered for the base type
		// through this type.
		createTypeMetatable(l,constructor, typeof(C2001_GC_PUSH_MEREG_NAME),typeof(ProtocolBase));
	}
}
