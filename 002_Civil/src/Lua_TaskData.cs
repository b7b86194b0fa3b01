/*
 * Lets Lua scripts create, read and change TaskData objects by wrapping each TaskData member in a
 * static callback that works on the Lua stack. Each callback receives the Lua state pointer, takes
 * the target object from stack index 1 with checkSelf, reads any argument from index 2, calls or
 * assigns the matching TaskData member and returns how many values it pushed back. reg must be
 * called once while the Lua state is being set up. It fills the TaskData type table with the Read
 * and Write methods and with a getter/setter pair for each Lua-visible field name, then creates
 * the metatable with DataBase as the parent type. Any exception inside a callback becomes a Lua
 * error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// The class has no fields or state of its own, only static callbacks. checkSelf, checkType,
/// pushValue, getTypeTable, addMember and createTypeMetatable are all inherited from LuaObject.
/// </summary>
public class Lua_TaskData : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as a callback that native Lua code can call through a
	/// function pointer, which ahead-of-time compiled platforms such as iOS require. Every callback
	/// in this class carries it for that reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TaskData o;
			// This is the function handed to createTypeMetatable in reg, so Lua uses it to make a
			// new TaskData. It always uses the parameterless constructor and ignores any Lua
			// arguments.
			o=new TaskData();
			// The new object goes onto the Lua stack, and the return value of 1 tells Lua that
			// exactly one result is waiting there.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// In the Lua C API, luaL_error raises a Lua error and does not return, so the failure
			// surfaces in the calling script with the full exception text. The return 0 after it
			// only satisfies the int signature.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// Index 1 holds the receiver, as in task:Read(data). If the receiver is missing or has
			// the wrong type, the call ends in the catch below as a Lua error.
			TaskData self=(TaskData)checkSelf(l);
			ReadData a1;
			// checkType either converts argument 2 to a ReadData or throws; the exception is
			// reported through the catch.
			checkType(l,2,out a1);
			self.Read(a1);
			// Read gives nothing back to Lua, so the callback returns 0 results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			WriteData a1;
			// Same pattern as Read: self at index 1 and a WriteData at index 2. Any other argument
			// type fails in checkType before Write runs.
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			// pushValue turns the Int32 id into a Lua number. A getter always returns 1 because it
			// leaves exactly one value on the stack.
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			// For an assignment such as task.id = 5, the value being assigned is at index 2
			// because index 1 holds the object. It must convert to Int32, or the catch raises a
			// Lua error.
			checkType(l,2,out v);
			// The value is written straight into the field with no range check, so zero or
			// negative values are stored as given.
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_exp(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			// Reads exp the same way id is read and returns its current Int32 value as one Lua
			// number.
			pushValue(l,self.exp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The same direct Int32 assignment: nothing here limits or validates exp.
			self.exp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_prevTaskId(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			// prevTaskId is returned as the number that is stored. This binding does no lookup of
			// another task.
			pushValue(l,self.prevTaskId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_prevTaskId(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The setter stores the number as given; it does not check that another TaskData has
			// that id.
			self.prevTaskId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_jumpEvent(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			// Returns jumpEvent as a plain number, with no translation to any other form.
			pushValue(l,self.jumpEvent);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_jumpEvent(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Stores any Int32 from argument 2 directly into jumpEvent.
			self.jumpEvent=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			// __info is a string field and separate from info; pushValue hands the .NET string to
			// Lua as a Lua string.
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.String v;
			// The value at index 2 is read as System.String, not Int32, because __info is declared
			// as a string.
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_postTaskId(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			// postTaskId is pushed back exactly as stored.
			pushValue(l,self.postTaskId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_postTaskId(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Stores the number as given, with no link check against prevTaskId or any other task.
			self.postTaskId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___role_name(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			// __role_name is a separate string field from role_name; each has its own accessor
			// pair and its own key in reg.
			pushValue(l,self.__role_name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___role_name(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Assigns the string from index 2 to __role_name only; role_name is not changed.
			self.__role_name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_limitLevel(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			// limitLevel goes to Lua as a number; any comparison against it happens in the caller,
			// not here.
			pushValue(l,self.limitLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_limitLevel(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Stores limitLevel without a bounds check, so a value of 0 or a negative value is
			// kept as is.
			self.limitLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_order_num(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.order_num);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_order_num(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// order_num is an Int32 written directly. This binding keeps no ordering or uniqueness
			// rule among tasks.
			self.order_num=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_talkId(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.talkId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_talkId(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// talkId is stored as given from index 2.
			self.talkId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_mission_icon(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.mission_icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_mission_icon(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// mission_icon is an Int32 here, so Lua must pass a number rather than a sprite name.
			self.mission_icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_taskType(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.taskType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_taskType(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// taskType is a plain Int32 rather than an enum, so Lua reads and writes raw numbers
			// and no named values are checked.
			self.taskType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isEffect(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.isEffect);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isEffect(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// isEffect is an Int32, not a Boolean, so Lua must assign a number such as 0 or 1; a
			// Lua true or false does not convert through this Int32 checkType.
			self.isEffect=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_role_id(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.role_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_role_id(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// role_id is stored as given, with no check that it matches role_name.
			self.role_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_limitCityDungeonId(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.limitCityDungeonId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_limitCityDungeonId(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// limitCityDungeonId is assigned directly from the Int32 at index 2.
			self.limitCityDungeonId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rewardOutPutId(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.rewardOutPutId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rewardOutPutId(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// rewardOutPutId is stored as a plain Int32.
			self.rewardOutPutId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targets(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.targets);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targets(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.String v;
			// targets is read as System.String, even though the name is plural; whatever structure
			// the string holds is left to its users.
			checkType(l,2,out v);
			self.targets=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_where(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.where);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_where(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// where is an Int32 field despite its name; Lua must pass a number.
			self.where=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// __name is a string field separate from name, and setting one does not change the
			// other.
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_show_num(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.show_num);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_show_num(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// show_num is an Int32 assigned with no range check.
			self.show_num=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_finishShow(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.finishShow);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_finishShow(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// finishShow is an Int32, so Lua passes a number here rather than a boolean.
			self.finishShow=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// info is the string field without the prefix and is independent of __info.
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_role_name(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.role_name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_role_name(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Sets role_name only; __role_name keeps its own value.
			self.role_name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			TaskData self=(TaskData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// name is read as System.String from index 2 and stored directly.
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the table for the Lua name TaskData. The addMember calls then fill
		// it, and createTypeMetatable must come last to finish the registration.
		getTypeTable(l,"TaskData");
		// Read and Write are registered from the callback delegates, so Lua calls them with method
		// syntax and passes the object as the first argument.
		addMember(l,Read);
		addMember(l,Write);
		// Each string key is the exact name Lua code uses, and the getter and setter pair handles
		// reads and writes of it. The final true registers the key as a per-instance property
		// rather than a static one.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"prevTaskId",get_prevTaskId,set_prevTaskId,true);
		addMember(l,"jumpEvent",get_jumpEvent,set_jumpEvent,true);
		// Keys with the double-underscore prefix are registered exactly as written, next to their
		// unprefixed counterparts further down, so both forms stay reachable from Lua.
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"postTaskId",get_postTaskId,set_postTaskId,true);
		addMember(l,"__role_name",get___role_name,set___role_name,true);
		addMember(l,"limitLevel",get_limitLevel,set_limitLevel,true);
		addMember(l,"order_num",get_order_num,set_order_num,true);
		addMember(l,"talkId",get_talkId,set_talkId,true);
		addMember(l,"mission_icon",get_mission_icon,set_mission_icon,true);
		addMember(l,"taskType",get_taskType,set_taskType,true);
		addMember(l,"isEffect",get_isEffect,set_isEffect,true);
		addMember(l,"role_id",get_role_id,set_role_id,true);
		addMember(l,"limitCityDungeonId",get_limitCityDungeonId,set_limitCityDungeonId,true);
		addMember(l,"rewardOutPutId",get_rewardOutPutId,set_rewardOutPutId,true);
		addMember(l,"targets",get_targets,set_targets,true);
		addMember(l,"where",get_where,set_where,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"show_num",get_show_num,set_show_num,true);
		addMember(l,"finishShow",get_finishShow,set_finishShow,true);
		addMember(l,"info",get_info,set_info,true);
		addMember(l,"role_name",get_role_name,set_role_name,true);
		addMember(l,"name",get_name,set_name,true);
		// constructor becomes the creation function for TaskData in Lua. typeof(DataBase) links
		// this type table to the DataBase type registered as its parent.
		createTypeMetatable(l,constructor, typeof(TaskData),typeof(DataBase));
	}
}
