/*
 * Exposes CityData to Lua through SLua. reg creates the CityData type table and registers a
 * constructor, Read, Write and 27 get/set property pairs: 20 Int32 fields and 7 String fields,
 * namely __castellanName, __info, __name, city_background, castellanName, info and name. Every
 * property access or method call from Lua lands in one of these static callbacks with the Lua
 * state l. The callback resolves the CityData from stack slot 1, reads any incoming value from
 * slot 2, and returns how many results it pushed. Exceptions are caught inside each callback and
 * raised as Lua errors, and the class keeps no state between calls.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_CityData : LuaObject {
	/// <summary>
	/// Ignores any Lua arguments and always returns one new CityData built by its parameterless
	/// constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CityData o;
			o=new CityData();
			// pushValue hands the new object to Lua; it is the one result that the return value of
			// 1 reports.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Raises the full exception text, including type, message and stack trace, as a Lua
			// error instead of letting the exception leave the callback.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Read expects a CityData in slot 1 and a ReadData in slot 2; the data object's own Read does
	/// all the work.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Write mirrors Read with a WriteData argument and likewise returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __castellanName and castellanName are distinct String fields with separate accessors and Lua
	/// keys; this pair touches only the double-underscore one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___castellanName(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.__castellanName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A String in slot 2 is stored in __castellanName as given; castellanName is left unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___castellanName(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__castellanName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns the __info String, not info; each has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setting c.__info from Lua puts the String into __info; info keeps whatever it held.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reading c.coordinate_id from Lua triggers this getter, which yields the field's Int32 as the
	/// single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_coordinate_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.coordinate_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Any Int32 is accepted; after c.coordinate_id = 0 the field becomes 0, with no range or
	/// existence check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_coordinate_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.coordinate_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes rand_order_id, an Int32, and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rand_order_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.rand_order_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// If reading slot 2 as an Int32 fails, the call ends before the assignment, so rand_order_id
	/// keeps its old value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rand_order_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rand_order_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Leaves enter_level on the stack for Lua; for example, a stored 10 makes c.enter_level
	/// evaluate to 10.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_enter_level(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.enter_level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For c.enter_level = 15, slot 1 is c and slot 2 is 15. The assignment happens immediately,
	/// and 0 results are returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_enter_level(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.enter_level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Backs the Lua property type, an Int32 like most CityData fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Any Int32 is accepted for type; this binding attaches no meaning to particular values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads __name, the double-underscore String kept apart from name, which has its own accessors
	/// further down.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The value in slot 2 is converted to System.String before __name is set; name itself is
	/// untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// sweep_order_output_id and sweep_output_id are separate Int32 fields; this getter returns the
	/// first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sweep_order_output_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.sweep_order_output_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores an Int32 from slot 2; sweep_output_id, registered later, is unaffected.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sweep_order_output_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sweep_order_output_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes sweep_need_dungeon_id as one Int32 result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sweep_need_dungeon_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.sweep_need_dungeon_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes sweep_need_dungeon_id directly, with no lookup to confirm that such an id exists.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sweep_need_dungeon_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sweep_need_dungeon_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// sweep_ration comes back as a single Int32 result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sweep_ration(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.sweep_ration);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// sweep_ration is an Int32 field, so the Lua number is read into System.Int32 before it is
	/// stored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sweep_ration(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sweep_ration=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 because exactly one value, item_module_id, is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_item_module_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.item_module_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Overwrites item_module_id with the Int32 from slot 2 and returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_item_module_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.item_module_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the CityData's id as one Int32 result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Overwrites id with whatever Int32 Lua passes; nothing here checks it against other CityData
	/// objects for duplicates.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reading c.group from Lua reaches this getter and returns the Int32 group value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_group(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.group);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For c.group = 2, group becomes 2; the setter returns 0 because Lua expects no results from
	/// an assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_group(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.group=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// city_background is a String field, unlike city_background_audio, which is registered as an
	/// Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_city_background(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.city_background);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores the String from slot 2 as city_background without inspecting its contents.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_city_background(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.city_background=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns hold_strategos_id; the other hold_ fields, hold_attr_add_id, hold_dungeon_id and
	/// hold_battleid, each have their own pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_hold_strategos_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.hold_strategos_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_hold_strategos_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.hold_strategos_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes hold_attr_add_id as one Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_hold_attr_add_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.hold_attr_add_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Assigns the Int32 from slot 2 to hold_attr_add_id and pushes nothing, so the Lua assignment
	/// yields no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_hold_attr_add_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.hold_attr_add_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 after pushing hold_dungeon_id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_hold_dungeon_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.hold_dungeon_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A failed read of slot 2 is caught below and reported to Lua; hold_dungeon_id is only written
	/// after a successful read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_hold_dungeon_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.hold_dungeon_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// icon is stored as an Int32 here, so Lua gets a number back, not a String.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Accepts any Int32 for icon, including 0 and negative numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_city_background_audio(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.city_background_audio);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads slot 2 as System.Int32, whereas set_city_background reads a System.String.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_city_background_audio(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.city_background_audio=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes revenue_count; for a stored 3, c.revenue_count evaluates to 3 in Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_revenue_count(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.revenue_count);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// revenue_count takes the Int32 as given; nothing here clamps it to a range.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_revenue_count(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.revenue_count=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registered under the key frist_explore_rewardId, spelled exactly as the field, so Lua must
	/// use that spelling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_frist_explore_rewardId(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.frist_explore_rewardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores the Int32 from slot 2 in frist_explore_rewardId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_frist_explore_rewardId(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.frist_explore_rewardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// hold_battleid has no _id suffix, unlike the other hold_ fields, and Lua must use this exact
	/// key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_hold_battleid(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.hold_battleid);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes hold_battleid and pushes nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_hold_battleid(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.hold_battleid=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes att_consume_id as one Int32 value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_att_consume_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.att_consume_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Assigns att_consume_id from slot 2 once it reads as an Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_att_consume_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.att_consume_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes sweep_output_id, not sweep_order_output_id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sweep_output_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.sweep_output_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes sweep_output_id only; sweep_order_output_id is a different field set by its own
	/// setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sweep_output_id(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sweep_output_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns the plain castellanName String, distinct from __castellanName earlier in the class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_castellanName(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.castellanName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores the String into castellanName only; __castellanName is unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_castellanName(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.castellanName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the info String as the one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores slot 2 as the info String; the separate __info field is not changed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns the plain name String, separate from __name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Sets name, the plain counterpart of __name; both are registered as separate Lua keys.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			CityData self=(CityData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Opens the CityData table by name, adds Read, Write and the 27 properties, then finishes it
	/// with createTypeMetatable, which stays last after every addMember.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"CityData");
		addMember(l,Read);
		addMember(l,Write);
		// Each key string is the exact name Lua scripts use, and the true flag marks each property
		// as an instance member.
		addMember(l,"__castellanName",get___castellanName,set___castellanName,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"coordinate_id",get_coordinate_id,set_coordinate_id,true);
		addMember(l,"rand_order_id",get_rand_order_id,set_rand_order_id,true);
		addMember(l,"enter_level",get_enter_level,set_enter_level,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"sweep_order_output_id",get_sweep_order_output_id,set_sweep_order_output_id,true);
		addMember(l,"sweep_need_dungeon_id",get_sweep_need_dungeon_id,set_sweep_need_dungeon_id,true);
		addMember(l,"sweep_ration",get_sweep_ration,set_sweep_ration,true);
		addMember(l,"item_module_id",get_item_module_id,set_item_module_id,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"group",get_group,set_group,true);
		addMember(l,"city_background",get_city_background,set_city_background,true);
		addMember(l,"hold_strategos_id",get_hold_strategos_id,set_hold_strategos_id,true);
		addMember(l,"hold_attr_add_id",get_hold_attr_add_id,set_hold_attr_add_id,true);
		addMember(l,"hold_dungeon_id",get_hold_dungeon_id,set_hold_dungeon_id,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"city_background_audio",get_city_background_audio,set_city_background_audio,true);
		addMember(l,"revenue_count",get_revenue_count,set_revenue_count,true);
		addMember(l,"frist_explore_rewardId",get_frist_explore_rewardId,set_frist_explore_rewardId,true);
		addMember(l,"hold_battleid",get_hold_battleid,set_hold_battleid,true);
		addMember(l,"att_consume_id",get_att_consume_id,set_att_consume_id,true);
		addMember(l,"sweep_output_id",get_sweep_output_id,set_sweep_output_id,true);
		addMember(l,"castellanName",get_castellanName,set_castellanName,true);
		addMember(l,"info",get_info,set_info,true);
		addMember(l,"name",get_name,set_name,true);
		// Passes the constructor for creating CityData from Lua and names DataBase as the parent
		// type.
		createTypeMetatable(l,constructor, typeof(CityData),typeof(DataBase));
	}
}
