/*
 * Lets Lua scripts create and use four message classes that derive from Net.Package.ProtocolBase.
 * Each wrapper class follows the same pattern. Its static callbacks take the Lua state pointer l,
 * read the target object and any argument from the Lua stack, and push results back. The int each
 * callback returns is the number of values left for Lua. Each wrapper's reg method must run before
 * Lua can use its class, because it binds the names Lua sees to these callbacks. No state is kept
 * in C# between calls; all data lives on the wrapped objects.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
/// <summary>
/// Binds the class with status, contestType and isReady fields, plus a CmdKey constant that Lua
/// reads without needing an instance.
/// </summary>
public class Lua_C2076_GC_CONTEST_READY_FIGHT : LuaObject {
	/// <summary>
	/// Lua does not use this C# constructor to build objects; reg passes the static constructor
	/// callback below as the Lua-side constructor.
	/// </summary>
	public Lua_C2076_GC_CONTEST_READY_FIGHT() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_READY_FIGHT o;
			o=new C2076_GC_CONTEST_READY_FIGHT();
			// The new object is pushed as the single result, so Lua receives exactly one value.
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// A managed exception must not cross back into native Lua code, so it is turned into a
			// Lua error whose message is the full exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// The literal is fixed per class, so changing it here changes what Lua sees but not
			// any value stored on the object.
			pushValue(l,20761010);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			// checkSelf reads argument 1 as the target object; the cast throws if Lua passed a
			// different type, and the catch below reports that as a Lua error.
			C2076_GC_CONTEST_READY_FIGHT self=(C2076_GC_CONTEST_READY_FIGHT)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_READY_FIGHT self=(C2076_GC_CONTEST_READY_FIGHT)checkSelf(l);
			// status is the only Int16 field in these wrappers; the other setters in this file
			// read Int32.
			System.Int16 v;
			// Argument 2 holds the new value, because Lua passes the object first and the value
			// second when assigning a property.
			checkType(l,2,out v);
			self.status=v;
			// Setters leave nothing for Lua, so they return 0 after a successful assignment.
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_READY_FIGHT self=(C2076_GC_CONTEST_READY_FIGHT)checkSelf(l);
			pushValue(l,self.contestType);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestType(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_READY_FIGHT self=(C2076_GC_CONTEST_READY_FIGHT)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isReady(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_READY_FIGHT self=(C2076_GC_CONTEST_READY_FIGHT)checkSelf(l);
			pushValue(l,self.isReady);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isReady(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_READY_FIGHT self=(C2076_GC_CONTEST_READY_FIGHT)checkSelf(l);
			System.Int32 v;
			// isReady is read as an Int32, not a bool, so Lua scripts must compare it as a number.
			checkType(l,2,out v);
			self.isReady=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// Opens the table that collects the members listed below; every addMember call must come
		// after this call and before createTypeMetatable.
		getTypeTable(l,"C2076_GC_CONTEST_READY_FIGHT");
		// Passing null as the setter and false as the last flag makes CmdKey a read-only member
		// that does not need an instance.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// Passing true as the last flag makes these instance members, so their callbacks receive
		// the object as argument 1.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"contestType",get_contestType,set_contestType,true);
		addMember(l,"isReady",get_isReady,set_isReady,true);
		// Completes the Lua type with the constructor callback and names ProtocolBase as the
		// parent type, so each of the four wrappers is registered as a child of that base.
		createTypeMetatable(l,constructor, typeof(C2076_GC_CONTEST_READY_FIGHT),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Follows the same pattern for the type that adds roomIndex and rewardGold to status and
/// contestType.
/// </summary>
public class Lua_C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD : LuaObject {
	public Lua_C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD o;
			o=new C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// This constant differs from the one in every other wrapper in this file, so Lua code
			// can tell the classes apart by CmdKey alone.
			pushValue(l,20761020);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD self=(C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD self=(C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD self=(C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD)checkSelf(l);
			pushValue(l,self.contestType);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestType(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD self=(C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_roomIndex(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD self=(C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD)checkSelf(l);
			pushValue(l,self.roomIndex);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_roomIndex(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD self=(C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The value is stored as given; no range check on roomIndex is done here.
			self.roomIndex=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rewardGold(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD self=(C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD)checkSelf(l);
			pushValue(l,self.rewardGold);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rewardGold(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD self=(C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// rewardGold, like the other Int32 setters, takes whatever checkType converted from
			// argument 2 and assigns it directly.
			self.rewardGold=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"contestType",get_contestType,set_contestType,true);
		addMember(l,"roomIndex",get_roomIndex,set_roomIndex,true);
		addMember(l,"rewardGold",get_rewardGold,set_rewardGold,true);
		// Registers this type with ProtocolBase as its parent, the same as the other three
		// wrappers.
		createTypeMetatable(l,constructor, typeof(C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Follows the same pattern for the type that adds roomIndex, guessGoldReward and isReceiveReward.
/// </summary>
public class Lua_C2076_GC_CONTEST_RECEIVE_GUESS_REWARD : LuaObject {
	public Lua_C2076_GC_CONTEST_RECEIVE_GUESS_REWARD() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD o;
			o=new C2076_GC_CONTEST_RECEIVE_GUESS_REWARD();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// This getter again uses its own fixed constant rather than reading a field from the
			// object.
			pushValue(l,20761018);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD self=(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD self=(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD self=(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)checkSelf(l);
			pushValue(l,self.contestType);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestType(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD self=(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_roomIndex(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD self=(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)checkSelf(l);
			pushValue(l,self.roomIndex);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_roomIndex(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD self=(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.roomIndex=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guessGoldReward(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD self=(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)checkSelf(l);
			pushValue(l,self.guessGoldReward);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guessGoldReward(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD self=(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guessGoldReward=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isReceiveReward(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD self=(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)checkSelf(l);
			// isReceiveReward is pushed as an integer, so Lua sees a number rather than true or
			// false.
			pushValue(l,self.isReceiveReward);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isReceiveReward(System.IntPtr l) {
		try {
			C2076_GC_CONTEST_RECEIVE_GUESS_REWARD self=(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Any Int32 that Lua passes is accepted here; this setter does not limit the value to
			// 0 or 1.
			self.isReceiveReward=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		getTypeTable(l,"C2076_GC_CONTEST_RECEIVE_GUESS_REWARD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"contestType",get_contestType,set_contestType,true);
		addMember(l,"roomIndex",get_roomIndex,set_roomIndex,true);
		addMember(l,"guessGoldReward",get_guessGoldReward,set_guessGoldReward,true);
		addMember(l,"isReceiveReward",get_isReceiveReward,set_isReceiveReward,true);
		// As in the other reg methods, this call comes last, after all members of the type have
		// been added.
		createTypeMetatable(l,constructor, typeof(C2076_GC_CONTEST_RECEIVE_GUESS_REWARD),typeof(Net.Package.ProtocolBase));
	}
}
/// <summary>
/// Binds the type that carries status, currContestType and an array of listContest entries.
/// </summary>
public class Lua_C2076_GC_GET_CONTEST_ENTRY : LuaObject {
	public Lua_C2076_GC_GET_CONTEST_ENTRY() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ENTRY o;
			o=new C2076_GC_GET_CONTEST_ENTRY();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			// Read-only constant, registered without an instance like every CmdKey in this file.
			pushValue(l,20761024);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ENTRY self=(C2076_GC_GET_CONTEST_ENTRY)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ENTRY self=(C2076_GC_GET_CONTEST_ENTRY)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_currContestType(System.IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ENTRY self=(C2076_GC_GET_CONTEST_ENTRY)checkSelf(l);
			pushValue(l,self.currContestType);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_currContestType(System.IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ENTRY self=(C2076_GC_GET_CONTEST_ENTRY)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.currContestType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestList(System.IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ENTRY self=(C2076_GC_GET_CONTEST_ENTRY)checkSelf(l);
			// The whole contestList array is pushed as a single value, so the getter still returns
			// 1 whatever the array holds.
			pushValue(l,self.contestList);
			return 1;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestList(System.IntPtr l) {
		try {
			C2076_GC_GET_CONTEST_ENTRY self=(C2076_GC_GET_CONTEST_ENTRY)checkSelf(l);
			// checkType converts argument 2 into a listContest array; if the conversion throws,
			// the catch below reports it as a Lua error.
			listContest[] v;
			checkType(l,2,out v);
			// The converted array replaces the field as a whole; nothing here merges it with the
			// entries already on the object.
			self.contestList=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// The name passed here is the one Lua scripts use for this type.
		getTypeTable(l,"C2076_GC_GET_CONTEST_ENTRY");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"currContestType",get_currContestType,set_currContestType,true);
		addMember(l,"contestList",get_contestList,set_contestList,true);
		// Registers the constructor and names ProtocolBase as the parent, as the other reg methods
		// do.
		createTypeMetatable(l,constructor, typeof(C2076_GC_GET_CONTEST_ENTRY),typeof(Net.Package.ProtocolBase));
	}
}
