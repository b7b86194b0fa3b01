/*
 * Exposes C2009_GC_FRIEND_ADD_AGREE to Lua through SLua, with a no-argument constructor, a
 * constant CmdKey, and nine read-write fields: status plus the player's id, name, rankId, level,
 * vipLevel, icon, onLineType and isGive. Getters take the instance from stack slot 1, push its
 * field and return 1. Setters read slot 2 as the field's exact C# type, assign it and return 0.
 * reg ties each Lua name to its getter and setter and finishes the metatable with ProtocolBase as
 * the base type. Every callback turns a thrown exception into a Lua error carrying the exception
 * text.
 */
using System;
using Net;
using Net.Package;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_C2009_GC_FRIEND_ADD_AGREE : LuaObject {
	public Lua_C2009_GC_FRIEND_ADD_AGREE() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try { 
			C2009_GC_FRIEND_ADD_AGREE o = new C2009_GC_FRIEND_ADD_AGREE();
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
			pushValue(l,20096088);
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
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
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
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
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
	static public int get_playerId(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerName(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			pushValue(l,self.playerName);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.playerName=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rankId(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			pushValue(l,self.rankId);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rankId(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rankId=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_vipLevel(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			pushValue(l,self.vipLevel);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_vipLevel(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.vipLevel=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_onLineType(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			pushValue(l,self.onLineType);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_onLineType(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.onLineType=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isGive(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			pushValue(l,self.isGive);
			return 1;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isGive(IntPtr l) {
		try {
			C2009_GC_FRIEND_ADD_AGREE self=(C2009_GC_FRIEND_ADD_AGREE)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.isGive=v;
			return 0;
		}
		catch(Exception e) { 
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Each name passed to addMember is the field name Lua scripts use, and it must match the
		// C# field its callbacks touch. CmdKey alone gets a null setter and a false flag.
		getTypeTable(l,"C2009_GC_FRIEND_ADD_AGREE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"rankId",get_rankId,set_rankId,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"vipLevel",get_vipLevel,set_vipLevel,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"onLineType",get_onLineType,set_onLineType,true);
		addMember(l,"isGive",get_isGive,set_isGive,true);
		// createTypeMetatable runs last so that the table already holds every member when the
		// metatable is finished with this type's constructor and ProtocolBase as the base.
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_ADD_AGREE),typeof(Net.Package.ProtocolBase));
	}
}
