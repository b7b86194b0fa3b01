/*
 * Exposes network protocol packet classes to Lua scripts through SLua, with one wrapper class per
 * packet type. Each wrapper pairs static callbacks that read or write fields on the Lua stack with
 * a reg method that publishes those callbacks under Lua-visible names. Each reg method must run
 * against a Lua state before scripts use that type, because it builds the type table and metatable
 * the callbacks are reached through. Lua scripts can then construct packets, fill their fields and
 * read them back, and every failure inside a callback surfaces in Lua as an error rather than a C#
 * exception.
 */
using UnityEngine;
using System;
using SLua;
using LuaInterface;
using Net.Package;
/// <summary>
/// Binds the fast-chat response packet: a constant CmdKey plus readable and writable status and id
/// fields.
/// </summary>
public class Lua_C2010_GC_RESPONSE_FAST_CHAT : LuaObject {
	public Lua_C2010_GC_RESPONSE_FAST_CHAT() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2010_GC_RESPONSE_FAST_CHAT o =new C2010_GC_RESPONSE_FAST_CHAT();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Converts any exception into a Lua error carrying the full exception text, so no
			// managed exception crosses back into native Lua code; the 0 means nothing was pushed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,(int)20106314);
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
			// checkSelf takes the target object from stack slot 1; if that slot holds a different
			// type, the cast throws and the catch below turns it into a Lua error.
			C2010_GC_RESPONSE_FAST_CHAT self=(C2010_GC_RESPONSE_FAST_CHAT)checkSelf(l);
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
			C2010_GC_RESPONSE_FAST_CHAT self=(C2010_GC_RESPONSE_FAST_CHAT)checkSelf(l);
			short v;
			// Slot 2 holds the value being assigned, and checkType converts it to the field's
			// short type before the write; the setter returns 0 because it pushes no result.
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
	static public int get_id(IntPtr l) {
		try {
			C2010_GC_RESPONSE_FAST_CHAT self=(C2010_GC_RESPONSE_FAST_CHAT)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C2010_GC_RESPONSE_FAST_CHAT self=(C2010_GC_RESPONSE_FAST_CHAT)checkSelf(l);
			long v;
			// Same setter pattern, but the value is converted to long to match the id field.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Order matters here: getTypeTable opens the table for this Lua name, addMember fills it,
		// and createTypeMetatable finishes it with the constructor and ProtocolBase as parent, so
		// members not listed here are looked up through the parent binding.
		getTypeTable(l,"C2010_GC_RESPONSE_FAST_CHAT");
		// The null setter leaves CmdKey read-only from Lua, and the false flag registers it as a
		// type-level member, unlike the fields below, which are registered with true and need an
		// instance.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(C2010_GC_RESPONSE_FAST_CHAT),typeof(ProtocolBase));
	}
}
/// <summary>
/// Binds the fast-chat send packet, which adds sender and content fields (playerId, playerName,
/// iconId, modelId, textParamsMap) to the status and id pattern above.
/// </summary>
public class Lua_C2010_GC_SEND_FAST_CHAT : LuaObject {
	public Lua_C2010_GC_SEND_FAST_CHAT() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2010_GC_SEND_FAST_CHAT o =new C2010_GC_SEND_FAST_CHAT();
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
			// A fixed literal that differs from the response packet's value, so the two chat
			// packets report different keys.
			pushValue(l,(int)20106312);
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
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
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
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			short v;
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
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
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
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			long v;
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
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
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
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			string v;
			// The Lua argument is converted to a C# string and stored as is; the field is
			// overwritten, not appended to.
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
	static public int get_iconId(IntPtr l) {
		try {
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			int v;
			// iconId and modelId are int fields, so their setters convert slot 2 to int, not to
			// the long used for playerId and id.
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			long v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		try {
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_textParamsMap(IntPtr l) {
		try {
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			// Pushes the array reference as a single value, not one entry at a time, so Lua
			// receives the whole textParamsMap in one result.
			pushValue(l,self.textParamsMap);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_textParamsMap(IntPtr l) {
		try {
			C2010_GC_SEND_FAST_CHAT self=(C2010_GC_SEND_FAST_CHAT)checkSelf(l);
			mapTextParams[] v;
			// checkType builds a mapTextParams array from the Lua argument, and the assignment
			// replaces the whole array reference rather than merging entries into the old one.
			checkType(l,2,out v);
			self.textParamsMap=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2010_GC_SEND_FAST_CHAT");
		// The string names are what Lua scripts use; each one is bound to its own getter and
		// setter pair, so renaming a string changes the script-facing API without touching the C#
		// field.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"textParamsMap",get_textParamsMap,set_textParamsMap,true);
		createTypeMetatable(l,constructor, typeof(C2010_GC_SEND_FAST_CHAT),typeof(ProtocolBase));
	}
}
/// <summary>
/// A packet with no fields of its own, so Lua can only construct it; anything else resolves through
/// the ProtocolBase parent.
/// </summary>
public class Lua_C2013_CG_FRISH_BATTLE_1013 : LuaObject {
	public Lua_C2013_CG_FRISH_BATTLE_1013() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2013_CG_FRISH_BATTLE_1013 o =new C2013_CG_FRISH_BATTLE_1013();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers only the constructor and parent, and, unlike the GC wrappers in this file, adds no
	/// CmdKey member.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2013_CG_FRISH_BATTLE_1013");
		createTypeMetatable(l,constructor, typeof(C2013_CG_FRISH_BATTLE_1013),typeof(ProtocolBase));
	}
}
/// <summary>
/// Same field-less pattern: Lua constructs it and passes it on without setting any values.
/// </summary>
public class Lua_C2013_CG_GET_MISSIONS_1001 : LuaObject {
	public Lua_C2013_CG_GET_MISSIONS_1001() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2013_CG_GET_MISSIONS_1001 o =new C2013_CG_GET_MISSIONS_1001();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Only the constructor and ProtocolBase parent are registered, so indexing any other name goes
	/// to the parent binding.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2013_CG_GET_MISSIONS_1001");
		createTypeMetatable(l,constructor, typeof(C2013_CG_GET_MISSIONS_1001),typeof(ProtocolBase));
	}
}
/// <summary>
/// Carries a single string field, name, which is readable and writable from Lua.
/// </summary>
public class Lua_C2013_CG_MISSION_PLAYER_NAME_1011 : LuaObject {
	public Lua_C2013_CG_MISSION_PLAYER_NAME_1011() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2013_CG_MISSION_PLAYER_NAME_1011 o =new C2013_CG_MISSION_PLAYER_NAME_1011();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			C2013_CG_MISSION_PLAYER_NAME_1011 self=(C2013_CG_MISSION_PLAYER_NAME_1011)checkSelf(l);
			// Pushes the current name; the value read is whatever was last assigned through
			// set_name or set on the C# side.
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			C2013_CG_MISSION_PLAYER_NAME_1011 self=(C2013_CG_MISSION_PLAYER_NAME_1011)checkSelf(l);
			string v;
			// Converts slot 2 to a string; a call with no second argument reaches checkType with
			// nothing usable in that slot.
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2013_CG_MISSION_PLAYER_NAME_1011");
		addMember(l,"name",get_name,set_name,true);
		createTypeMetatable(l,constructor, typeof(C2013_CG_MISSION_PLAYER_NAME_1011),typeof(ProtocolBase));
	}
}
/// <summary>
/// Carries a single int field, talkId, exposed with both a getter and a setter.
/// </summary>
public class Lua_C2013_CG_MISSION_TALK_1009 : LuaObject {
	public Lua_C2013_CG_MISSION_TALK_1009() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2013_CG_MISSION_TALK_1009 o =new C2013_CG_MISSION_TALK_1009();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_talkId(IntPtr l) {
		try {
			C2013_CG_MISSION_TALK_1009 self=(C2013_CG_MISSION_TALK_1009)checkSelf(l);
			pushValue(l,self.talkId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_talkId(IntPtr l) {
		try {
			C2013_CG_MISSION_TALK_1009 self=(C2013_CG_MISSION_TALK_1009)checkSelf(l);
			int v;
			// The value arrives as a Lua number and is converted to int before it is stored in
			// talkId.
			checkType(l,2,out v);
			self.talkId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2013_CG_MISSION_TALK_1009");
		addMember(l,"talkId",get_talkId,set_talkId,true);
		createTypeMetatable(l,constructor, typeof(C2013_CG_MISSION_TALK_1009),typeof(ProtocolBase));
	}
}
/// <summary>
/// Carries a single int field, missionId, that Lua sets before the packet is used.
/// </summary>
public class Lua_C2013_CG_SUBMIT_MISSION_1003 : LuaObject {
	public Lua_C2013_CG_SUBMIT_MISSION_1003() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2013_CG_SUBMIT_MISSION_1003 o =new C2013_CG_SUBMIT_MISSION_1003();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_missionId(IntPtr l) {
		try {
			C2013_CG_SUBMIT_MISSION_1003 self=(C2013_CG_SUBMIT_MISSION_1003)checkSelf(l);
			pushValue(l,self.missionId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_missionId(IntPtr l) {
		try {
			C2013_CG_SUBMIT_MISSION_1003 self=(C2013_CG_SUBMIT_MISSION_1003)checkSelf(l);
			int v;
			// Same int conversion as talkId; the stored value replaces any earlier missionId.
			checkType(l,2,out v);
			self.missionId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2013_CG_SUBMIT_MISSION_1003");
		addMember(l,"missionId",get_missionId,set_missionId,true);
		createTypeMetatable(l,constructor, typeof(C2013_CG_SUBMIT_MISSION_1003),typeof(ProtocolBase));
	}
}
/// <summary>
/// Binds the add-mission packet: a constant CmdKey, a status field and an array field,
/// missionAddList.
/// </summary>
public class Lua_C2013_GC_ADD_MISSION : LuaObject {
	public Lua_C2013_GC_ADD_MISSION() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2013_GC_ADD_MISSION o =new C2013_GC_ADD_MISSION();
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
			// Pushed without reading any instance, so every reader gets the same 20131008.
			pushValue(l,(int)20131008);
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
			C2013_GC_ADD_MISSION self=(C2013_GC_ADD_MISSION)checkSelf(l);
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
			C2013_GC_ADD_MISSION self=(C2013_GC_ADD_MISSION)checkSelf(l);
			short v;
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
	static public int get_missionAddList(IntPtr l) {
		try {
			C2013_GC_ADD_MISSION self=(C2013_GC_ADD_MISSION)checkSelf(l);
			// Pushes the stored array reference; if it has never been assigned, Lua sees whatever
			// that field currently holds.
			pushValue(l,self.missionAddList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_missionAddList(IntPtr l) {
		try {
			C2013_GC_ADD_MISSION self=(C2013_GC_ADD_MISSION)checkSelf(l);
			listAddMission[] v;
			// Slot 2 is converted to a listAddMission array, and the assignment swaps the whole
			// list in one step.
			checkType(l,2,out v);
			self.missionAddList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers three members: CmdKey as a read-only type-level member, plus status and
	/// missionAddList as instance members with setters.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2013_GC_ADD_MISSION");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"missionAddList",get_missionAddList,set_missionAddList,true);
		createTypeMetatable(l,constructor, typeof(C2013_GC_ADD_MISSION),typeof(ProtocolBase));
	}
}
/// <summary>
/// Binds the battle packet that pairs with the field-less C2013_CG_FRISH_BATTLE_1013 request,
/// exposing only a constant CmdKey and a status field.
/// </summary>
public class Lua_C2013_GC_FRISH_BATTLE : LuaObject {
	public Lua_C2013_GC_FRISH_BATTLE() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2013_GC_FRISH_BATTLE o =new C2013_GC_FRISH_BATTLE();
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
			// A fixed literal like the other CmdKey getters, distinct from 20131008 in the
			// add-mission wrapper.
			pushValue(l,(int)20131014);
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
			C2013_GC_FRISH_BATTLE self=(C2013_GC_FRISH_BATTLE)checkSelf(l);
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
			C2013_GC_FRISH_BATTLE self=(C2013_GC_FRISH_BATTLE)checkSelf(l);
			short v;
			checkType(l,2,out v);
			// status is a short, so set_status converts slot 2 to short before it stores the
			// value.
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Follows the same sequence as the other reg methods: open the type table, add members, then
	/// finish the metatable with ProtocolBase as parent.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2013_GC_FRISH_BATTLE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(C2013_GC_FRISH_BATTLE),typeof(ProtocolBase));
	}
}
