/*
 * Binds C2007_GC_CARD_STAR_LEVEL for Lua, exposing the read-only CmdKey and seven read/write
 * instance fields. reg enters each getter/setter pair in a type table, then closes the table with
 * a metatable that chains to ProtocolBase. Each callback gets its arguments on the Lua stack: slot
 * 1 is the message, slot 2 the new value for setters. Values are converted to the field's C# type
 * before they are stored. A conversion failure or a wrong self throws, and the catch blocks turn
 * that into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2007_GC_CARD_STAR_LEVEL : LuaObject {
	/// <summary>
	/// The MonoPInvokeCallback attribute marks these static methods as callbacks handed to native
	/// Lua, which ahead-of-time compiled Mono builds need in order to call them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL o;
			o=new C2007_GC_CARD_STAR_LEVEL();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey is a static member, so this getter never calls checkSelf and works without a message
	/// instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2007_GC_CARD_STAR_LEVEL.CmdKey);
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
			// checkSelf reads stack slot 1, and the cast throws if that object is not this message
			// type. The throw ends up in the Lua error below.
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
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
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			// status is held as Int16, so only values in -32768..32767 fit this field.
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
	static public int get_cardModelId(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			pushValue(l,self.cardModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardModelId(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			// cardModelId is an Int32, unlike the Int16 fields around it. The type passed to
			// checkType has to match each field's declared type.
			System.Int32 v;
			checkType(l,2,out v);
			self.cardModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardStar(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			pushValue(l,self.cardStar);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardStar(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.cardStar=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardMark(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			pushValue(l,self.cardMark);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardMark(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			// cardMark is a Byte, which limits it to 0..255. For example, a script that assigns 7
			// stores the byte 7.
			System.Byte v;
			checkType(l,2,out v);
			self.cardMark=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardItemNum(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			pushValue(l,self.cardItemNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardItemNum(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.cardItemNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_risingStarNum(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			pushValue(l,self.risingStarNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_risingStarNum(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.risingStarNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attrList(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			// Pushes the attrList array object itself as one result, so a script receives a single
			// value for the whole list.
			pushValue(l,self.attrList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attrList(IntPtr l) {
		try {
			C2007_GC_CARD_STAR_LEVEL self=(C2007_GC_CARD_STAR_LEVEL)checkSelf(l);
			// checkType converts the Lua argument in slot 2 into a listAttr array. The assignment
			// then replaces the field's reference to the old array.
			listAttr[] v;
			checkType(l,2,out v);
			self.attrList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2007_GC_CARD_STAR_LEVEL");
		// Only CmdKey uses false (static) and a null setter. The true entries are instance members
		// that a script reaches through a message object.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
		addMember(l,"cardStar",get_cardStar,set_cardStar,true);
		addMember(l,"cardMark",get_cardMark,set_cardMark,true);
		addMember(l,"cardItemNum",get_cardItemNum,set_cardItemNum,true);
		addMember(l,"risingStarNum",get_risingStarNum,set_risingStarNum,true);
		addMember(l,"attrList",get_attrList,set_attrList,true);
		// Has to run after every addMember call so the finished table includes all eight members.
		// The parent type ProtocolBase makes base members reachable from Lua.
		createTypeMetatable(l,constructor, typeof(C2007_GC_CARD_STAR_LEVEL),typeof(Net.Package.ProtocolBase));
	}
}
