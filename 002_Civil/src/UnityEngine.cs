/*
 * Exposes five network data classes to Lua scripts through SLua, with one static wrapper class per
 * data type. Each wrapper has a constructor callback, a getter and setter callback for every
 * public field, and a reg method. reg fills a type table with those callbacks as instance
 * properties, then builds the metatable with Net.Package.ProtocolBase as the parent type. At run
 * time Lua invokes the callbacks with its state pointer: getters read the receiver at stack index
 * 1 and push one field, and setters also read and convert the new value at index 2. Any exception
 * is turned into a Lua error, so scripts see a failed call rather than a half-finished one.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Binds listFightGeneral, whose three byte fields numb, isOpen and quality and int field
/// generalModelId become read-write properties on the Lua side.
/// </summary>
public class Lua_listFightGeneral : LuaObject {
	public Lua_listFightGeneral():base() {}
	/// <summary>
	/// Runs when Lua calls the type table. It builds a default listFightGeneral and ignores any
	/// arguments. Returning 1 tells Lua that the one value left on the stack, the new object, is
	/// the call's result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listFightGeneral o;
			o=new listFightGeneral();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error whose message is the full exception text, stack trace
			// included, so the Lua caller can see which C# step failed.
			LuaDLL.luaL_error(l, e.ToString());
			// Lua does not read this count after luaL_error, but the method still has to return an
			// int on every path.
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_numb(IntPtr l) {
		try {
			// checkSelf takes the object at stack index 1, which is the table or userdata the
			// property was read from. If it is some other type, the cast throws
			// InvalidCastException and the catch below turns it into a Lua error.
			listFightGeneral self=(listFightGeneral)checkSelf(l);
			// Pushes one value, so the getter returns 1. The byte and int fields are handed to Lua
			// as plain numbers.
			pushValue(l,self.numb);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_numb(IntPtr l) {
		try {
			listFightGeneral self=(listFightGeneral)checkSelf(l);
			byte v;
			// Stack index 2 holds the value on the right of the Lua assignment. checkType converts
			// it to byte and fails on a non-number before the field is written, so a failed
			// assignment leaves numb unchanged.
			checkType(l,2,out v);
			self.numb=v;
			// Zero results, because a property assignment yields nothing to Lua.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isOpen(IntPtr l) {
		try {
			listFightGeneral self=(listFightGeneral)checkSelf(l);
			pushValue(l,self.isOpen);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isOpen(IntPtr l) {
		try {
			listFightGeneral self=(listFightGeneral)checkSelf(l);
			byte v;
			// Like numb, isOpen is stored as a byte, so Lua must assign a number; a Lua boolean is
			// not converted here.
			checkType(l,2,out v);
			self.isOpen=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			listFightGeneral self=(listFightGeneral)checkSelf(l);
			pushValue(l,self.quality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			listFightGeneral self=(listFightGeneral)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			self.quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_generalModelId(IntPtr l) {
		try {
			listFightGeneral self=(listFightGeneral)checkSelf(l);
			pushValue(l,self.generalModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_generalModelId(IntPtr l) {
		try {
			listFightGeneral self=(listFightGeneral)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.generalModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must be called once with the Lua state before scripts use listFightGeneral. getTypeTable has
	/// to come first because each addMember writes into the table it prepared, and
	/// createTypeMetatable closes the registration.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listFightGeneral");
		// The final true registers the pair as an instance property, so it is reached through an
		// object, as in obj.numb, not through the type table.
		addMember(l,"numb",get_numb,set_numb,true);
		addMember(l,"isOpen",get_isOpen,set_isOpen,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"generalModelId",get_generalModelId,set_generalModelId,true);
		// Passing ProtocolBase as the parent lets members registered for that base type resolve on
		// listFightGeneral objects too. The constructor callback given here is what runs when Lua
		// calls the type.
		createTypeMetatable(l,constructor, typeof(listFightGeneral),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Binds listFinishMission, which has only one field, the int missionId.
/// </summary>
public class Lua_listFinishMission : LuaObject {
	public Lua_listFinishMission():base() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listFinishMission o;
			// Each call makes a separate object. Two Lua values built this way never share a
			// missionId.
			o=new listFinishMission();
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
			listFinishMission self=(listFinishMission)checkSelf(l);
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
			listFinishMission self=(listFinishMission)checkSelf(l);
			int v;
			// The value is read as int; a non-number at index 2 makes checkType fail before
			// missionId changes.
			checkType(l,2,out v);
			self.missionId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Same order as the other reg methods: type table, then the single property, then the
	/// metatable with ProtocolBase as parent.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listFinishMission");
		addMember(l,"missionId",get_missionId,set_missionId,true);
		createTypeMetatable(l,constructor, typeof(listFinishMission),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Binds listFinishPyramids, with an int modelId and a byte state.
/// </summary>
public class Lua_listFinishPyramids : LuaObject {
	public Lua_listFinishPyramids():base() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listFinishPyramids o;
			o=new listFinishPyramids();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			listFinishPyramids self=(listFinishPyramids)checkSelf(l);
			// modelId is an int, unlike the byte fields elsewhere in this file, so the setter
			// below converts to int.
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
			listFinishPyramids self=(listFinishPyramids)checkSelf(l);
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
	static public int get_state(IntPtr l) {
		try {
			listFinishPyramids self=(listFinishPyramids)checkSelf(l);
			pushValue(l,self.state);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_state(IntPtr l) {
		try {
			listFinishPyramids self=(listFinishPyramids)checkSelf(l);
			byte v;
			// state is read as byte, the same conversion that numb and isOpen use in
			// listFightGeneral.
			checkType(l,2,out v);
			self.state=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers modelId and state as instance properties, then creates the metatable, in the same
	/// order as the other reg methods.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listFinishPyramids");
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"state",get_state,set_state,true);
		createTypeMetatable(l,constructor, typeof(listFinishPyramids),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Binds listFriend. Its fields use the widest mix of types here: long playerId, string playerName,
/// int rankId and icon, and byte level, vipLevel, onLineType and isGive.
/// </summary>
public class Lua_listFriend : LuaObject {
	public Lua_listFriend():base() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listFriend o;
			o=new listFriend();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			listFriend self=(listFriend)checkSelf(l);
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
			listFriend self=(listFriend)checkSelf(l);
			long v;
			// playerId is the only long field in listFriend, so its setter uses the long overload
			// of checkType.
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
			listFriend self=(listFriend)checkSelf(l);
			// playerName is pushed as a Lua string; the getter does no other formatting.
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
			listFriend self=(listFriend)checkSelf(l);
			string v;
			// Uses the string overload of checkType, so index 2 is read as text before being
			// stored in playerName.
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
			listFriend self=(listFriend)checkSelf(l);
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
			listFriend self=(listFriend)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// rankId is an int like icon, while the level-style fields below are bytes; each
			// setter has to use the matching checkType overload for its field.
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
			listFriend self=(listFriend)checkSelf(l);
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
			listFriend self=(listFriend)checkSelf(l);
			byte v;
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
			listFriend self=(listFriend)checkSelf(l);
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
			listFriend self=(listFriend)checkSelf(l);
			byte v;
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
			listFriend self=(listFriend)checkSelf(l);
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
			listFriend self=(listFriend)checkSelf(l);
			int v;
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
			listFriend self=(listFriend)checkSelf(l);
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
			listFriend self=(listFriend)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			// onLineType is set through the byte overload, like the other small status fields in
			// this class.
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
			listFriend self=(listFriend)checkSelf(l);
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
			listFriend self=(listFriend)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			self.isGive=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers all eight listFriend fields as instance properties before the metatable is
	/// created. A field without an addMember line here cannot be read or set from Lua.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listFriend");
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"rankId",get_rankId,set_rankId,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"vipLevel",get_vipLevel,set_vipLevel,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"onLineType",get_onLineType,set_onLineType,true);
		addMember(l,"isGive",get_isGive,set_isGive,true);
		// ProtocolBase is again the parent, so listFriend objects in Lua also expose whatever
		// members are registered for that base.
		createTypeMetatable(l,constructor, typeof(listFriend),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Binds listFriendAll. It has the same eight field names and types as listFriend, but it is a
/// separate type with its own callbacks, so a change to one binding does not carry over to the
/// other.
/// </summary>
public class Lua_listFriendAll : LuaObject {
	public Lua_listFriendAll():base() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listFriendAll o;
			o=new listFriendAll();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			// The cast is to listFriendAll, so a listFriend object passed here fails the cast even
			// though its fields have the same names.
			listFriendAll self=(listFriendAll)checkSelf(l);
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
			listFriendAll self=(listFriendAll)checkSelf(l);
			// As in listFriend, playerId is read with the long overload.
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
			listFriendAll self=(listFriendAll)checkSelf(l);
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
			listFriendAll self=(listFriendAll)checkSelf(l);
			string v;
			// playerName is read as a string, matching the field's type.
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
			listFriendAll self=(listFriendAll)checkSelf(l);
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
			listFriendAll self=(listFriendAll)checkSelf(l);
			int v;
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
			listFriendAll self=(listFriendAll)checkSelf(l);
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
			listFriendAll self=(listFriendAll)checkSelf(l);
			byte v;
			// Byte conversion, the same as the level setter in listFriend.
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
			listFriendAll self=(listFriendAll)checkSelf(l);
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
			listFriendAll self=(listFriendAll)checkSelf(l);
			byte v;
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
			listFriendAll self=(listFriendAll)checkSelf(l);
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
			listFriendAll self=(listFriendAll)checkSelf(l);
			int v;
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
			listFriendAll self=(listFriendAll)checkSelf(l);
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
			listFriendAll self=(listFriendAll)checkSelf(l);
			byte v;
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
			listFriendAll self=(listFriendAll)checkSelf(l);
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
			listFriendAll self=(listFriendAll)checkSelf(l);
			byte v;
			checkType(l,2,out v);
			// isGive is stored as a byte, so Lua assigns it a number, not a boolean.
			self.isGive=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must be run for listFriendAll on its own; registering listFriend does not register this
	/// type.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listFriendAll");
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"rankId",get_rankId,set_rankId,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"vipLevel",get_vipLevel,set_vipLevel,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"onLineType",get_onLineType,set_onLineType,true);
		addMember(l,"isGive",get_isGive,set_isGive,true);
		// Finishes the type with listFriendAll as the bound type and ProtocolBase as its parent,
		// like the other four registrations.
		createTypeMetatable(l,constructor, typeof(listFriendAll),typeof(Net.Package.ProtocolBase));
	}
}
