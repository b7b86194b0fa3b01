/*
 * Exposes three server-to-client message classes to Lua scripts through SLua, one wrapper class
 * per message. Each wrapper holds static callbacks that Lua calls with a raw state pointer: the
 * callback reads its arguments from the Lua stack, reads or writes one field of the wrapped
 * message, pushes any result, and returns how many values it pushed. Every callback turns a thrown
 * exception into a Lua error carrying the exception text, so a bad script call never crosses back
 * into Lua as a managed exception. Each wrapper's reg method must run against a Lua state before
 * scripts can use that type; it builds the member table and then seals it into a metatable.
 */
using System;

/// <summary>
/// Wrapper for C2076_GC_KNOCKOUT_CONTEST_INFO, the largest of the three messages: ten read/write
/// fields plus a read-only CmdKey, all mapped one to one onto fields of the same name.
/// </summary>
public class Lua_C2076_GC_KNOCKOUT_CONTEST_INFO : SLua.LuaObject {
	public Lua_C2076_GC_KNOCKOUT_CONTEST_INFO() {
	}
	/// <summary>
	/// Marks the static method as a native Lua callback, so it can be handed to the Lua runtime as
	/// a function pointer on ahead-of-time compiled platforms where plain delegates cannot be
	/// marshalled.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO o;
			o=new C2076_GC_KNOCKOUT_CONTEST_INFO();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception in the try block ends up here and is raised as a Lua error with the
			// full exception text. The return 0 tells Lua that no results were pushed. This
			// pattern repeats in every callback below.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// The command key is a fixed integer literal baked into the getter. No checkSelf call
			// is made, so it does not read any instance, and no setter exists for it.
			SLua.LuaObject.pushValue(l,(int)20761004);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// checkSelf takes the object at stack index 1, which is the table or userdata the
			// member was accessed on, and casts it to the message type. If a script passes some
			// other object, the cast throws and the catch block turns that into a Lua error.
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			// The field value is pushed as is, and the getter returns 1 so Lua receives exactly
			// that one value.
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			// status is declared as Int16 here and in the other two wrappers, so the Lua value
			// given for it is converted to a 16-bit integer, not to a full Int32.
			System.Int16 v;
			// Index 2 holds the value the script assigned, because a Lua property set passes the
			// object first and the new value second. A failed conversion throws before the
			// assignment below runs, so the field keeps its old value.
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			// Setters push nothing, so they return 0 results to Lua.
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_contestType(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.contestType);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_contestType(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// contestType is read as Int32. This type, and the roomIndex, position, rank and count
			// fields, all follow the same conversion path through checkType.
			SLua.LuaObject.checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			// name and serverName are plain strings, pushed to Lua as Lua strings.
			SLua.LuaObject.pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_serverName(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.serverName);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_serverName(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.serverName=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_rank(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.rank);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_rank(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.rank=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_nextFightTime(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.nextFightTime);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_nextFightTime(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			System.Int64 v;
			// nextFightTime is read as Int64. playerId in the battle-win message uses the same
			// width.
			SLua.LuaObject.checkType(l,2,out v);
			self.nextFightTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_leftPlayerCount(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			// leftPlayerCount and playerCount are stored independently. No callback here relates
			// them, so nothing stops a script from setting a left count larger than the total.
			SLua.LuaObject.pushValue(l,self.leftPlayerCount);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_leftPlayerCount(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.leftPlayerCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_playerCount(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.playerCount);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_playerCount(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.playerCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_contesterList(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			// Pushes the contesterList array field itself, as whatever value the message currently
			// holds.
			SLua.LuaObject.pushValue(l,self.contesterList);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_contesterList(IntPtr l) {
		try {
			C2076_GC_KNOCKOUT_CONTEST_INFO self=(C2076_GC_KNOCKOUT_CONTEST_INFO)SLua.LuaObject.checkSelf(l);
			listContester[] v;
			// The argument is converted to a listContester array and replaces the whole field at
			// once. No callback here edits single elements.
			SLua.LuaObject.checkType(l,2,out v);
			self.contesterList=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers this wrapper with a Lua state. The member table is opened first, filled by the
	/// addMember calls, and then turned into the type's metatable, so the order of these three
	/// steps matters.
	/// </summary>
	static public void reg(IntPtr l) {
		// Opens, or creates, the type table under the message's class name. The addMember calls
		// below write into this table.
		SLua.LuaObject.getTypeTable(l,"C2076_GC_KNOCKOUT_CONTEST_INFO");
		// CmdKey gets a null setter, so assigning it from Lua has no setter to call. Its final
		// flag is false, unlike every other member, which matches the fact that its getter never
		// reads an instance.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		// Each data field is registered with a getter/setter pair and the flag set to true,
		// because its callbacks work on the instance found through checkSelf.
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"contestType",get_contestType,set_contestType,true);
		SLua.LuaObject.addMember(l,"iconId",get_iconId,set_iconId,true);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		SLua.LuaObject.addMember(l,"serverName",get_serverName,set_serverName,true);
		SLua.LuaObject.addMember(l,"rank",get_rank,set_rank,true);
		SLua.LuaObject.addMember(l,"nextFightTime",get_nextFightTime,set_nextFightTime,true);
		SLua.LuaObject.addMember(l,"leftPlayerCount",get_leftPlayerCount,set_leftPlayerCount,true);
		SLua.LuaObject.addMember(l,"playerCount",get_playerCount,set_playerCount,true);
		SLua.LuaObject.addMember(l,"contesterList",get_contesterList,set_contesterList,true);
		// Finishes the type by attaching the constructor callback and naming
		// Net.Package.ProtocolBase as the parent type. This lets Lua resolve base-class members of
		// the message through this type as well.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2076_GC_KNOCKOUT_CONTEST_INFO),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Wrapper for C2076_GC_PUSH_BATTLE_WIN. It has the same structure as the contest-info wrapper,
/// with a different CmdKey and a field set that includes room, position and player identity.
/// </summary>
public class Lua_C2076_GC_PUSH_BATTLE_WIN : SLua.LuaObject {
	public Lua_C2076_GC_PUSH_BATTLE_WIN() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN o;
			o=new C2076_GC_PUSH_BATTLE_WIN();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// This is a separate constant from the contest-info key. Each message class carries
			// its own literal, and none of them is computed.
			SLua.LuaObject.pushValue(l,(int)20761022);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// As in every instance callback, index 1 must be a C2076_GC_PUSH_BATTLE_WIN. Passing
			// an object of another message type fails the cast and raises a Lua error.
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_contestType(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.contestType);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_contestType(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_roomIndex(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			// roomIndex and position are stored as the integers they are given. No range check
			// happens in this binding.
			SLua.LuaObject.pushValue(l,self.roomIndex);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_roomIndex(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.roomIndex=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_position(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.position);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_position(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.position=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			// playerId is read at Int64 width, which gives it a wider integer range than the Int32
			// fields around it.
			System.Int64 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_serverName(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.serverName);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_serverName(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			System.String v;
			SLua.LuaObject.checkType(l,2,out v);
			self.serverName=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_isBattleEnd(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.isBattleEnd);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_isBattleEnd(IntPtr l) {
		try {
			C2076_GC_PUSH_BATTLE_WIN self=(C2076_GC_PUSH_BATTLE_WIN)SLua.LuaObject.checkSelf(l);
			// isBattleEnd is checked as Int32, not Boolean, so Lua scripts must assign a number to
			// it, and they will read a number back from the getter.
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.isBattleEnd=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Same registration sequence as the contest-info wrapper: open the type table, add the
	/// read-only CmdKey, add nine read/write fields, then seal it with ProtocolBase as the parent.
	/// </summary>
	static public void reg(IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2076_GC_PUSH_BATTLE_WIN");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"contestType",get_contestType,set_contestType,true);
		SLua.LuaObject.addMember(l,"roomIndex",get_roomIndex,set_roomIndex,true);
		SLua.LuaObject.addMember(l,"position",get_position,set_position,true);
		SLua.LuaObject.addMember(l,"playerId",get_playerId,set_playerId,true);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		SLua.LuaObject.addMember(l,"iconId",get_iconId,set_iconId,true);
		SLua.LuaObject.addMember(l,"serverName",get_serverName,set_serverName,true);
		SLua.LuaObject.addMember(l,"isBattleEnd",get_isBattleEnd,set_isBattleEnd,true);
		// The constructor passed here is this wrapper's own. Each wrapper's reg binds only its own
		// callbacks and its own class type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2076_GC_PUSH_BATTLE_WIN),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Wrapper for C2076_GC_PUSH_ENEMY_GIVE_UP, the smallest message. Besides its command key, it
/// exposes only the status field.
/// </summary>
public class Lua_C2076_GC_PUSH_ENEMY_GIVE_UP : SLua.LuaObject {
	public Lua_C2076_GC_PUSH_ENEMY_GIVE_UP() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2076_GC_PUSH_ENEMY_GIVE_UP o;
			o=new C2076_GC_PUSH_ENEMY_GIVE_UP();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// This literal is the only value that tells this message's key apart from the other
			// two at this level. Its getter is shaped the same way as theirs.
			SLua.LuaObject.pushValue(l,(int)20761026);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2076_GC_PUSH_ENEMY_GIVE_UP self=(C2076_GC_PUSH_ENEMY_GIVE_UP)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			// The same Int16 status conversion is used as in the larger messages, read from stack
			// index 2.
			C2076_GC_PUSH_ENEMY_GIVE_UP self=(C2076_GC_PUSH_ENEMY_GIVE_UP)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers just two members, CmdKey and status, before creating the metatable. The metatable
	/// still names ProtocolBase as the parent, like the other two messages.
	/// </summary>
	static public void reg(IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"C2076_GC_PUSH_ENEMY_GIVE_UP");
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		// Sealing the table last matters here too: adding members after createTypeMetatable would
		// fall outside the sequence the other wrappers follow.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2076_GC_PUSH_ENEMY_GIVE_UP),typeof(Net.Package.ProtocolBase));
	}
}
