/*
 * Binds Strategos_skill_levelData to Lua through SLua, the largest record here at twenty fields.
 * Five fields are strings: __tips, __info, __name, tips and info. The rest, name included, are all
 * strings too except the fifteen Int32 fields such as level, skill_id, cd_time and need_gold. Each
 * callback reads the object from stack slot 1 and any argument from slot 2, converts it to the
 * field's C# type, and returns the number of values it pushed. reg collects everything under a
 * type table whose base is DataBase; the Lua property names equal the C# field names.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Strategos_skill_levelData : LuaObject {
	/// <summary>
	/// Pushes a fresh Strategos_skill_levelData with default field values and returns 1 so Lua
	/// receives exactly that object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Strategos_skill_levelData o;
			o=new Strategos_skill_levelData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// A managed exception must not unwind through the native Lua frames that called this
			// callback, so its text becomes a Lua error on the caller.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj:Read(r), r is in slot 2 and is converted to ReadData before the record's own Read
	/// runs; 0 results are returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
	/// Same shape as Read but converts slot 2 to WriteData and calls Write; scripts get no return
	/// value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
	/// __tips is separate from tips; each has its own callbacks, so reading one never shows changes
	/// made to the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___tips(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.__tips);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to System.String and replaces __tips.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___tips(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__tips=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// base_add_id is an Int32 field distinct from base_skill_id; this getter pushes only
	/// base_add_id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_base_add_id(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.base_add_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_base_add_id(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.base_add_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A Lua read of obj.need_gold pushes the integer and returns 1, giving the script one number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_need_gold(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.need_gold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj.need_gold = 1200, slot 1 holds obj and slot 2 holds 1200, so v is 1200 and need_gold
	/// is overwritten.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_need_gold(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_gold=v;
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
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
	/// Pushes level, which is independent of next_level; each has its own pair of callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
	/// is_passivity is an Int32, not a bool, so Lua receives a number, and in Lua even 0 counts as
	/// true in a condition; scripts must compare the value, e.g. obj.is_passivity == 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_is_passivity(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.is_passivity);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Stores an integer, so a script must pass a number here rather than true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_is_passivity(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.is_passivity=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// skill_type and type are two separate integer fields; this getter pushes only skill_type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_skill_type(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.skill_type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_skill_type(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_skill_id(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.skill_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_skill_id(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes next_level as stored; nothing here checks it against level.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_next_level(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.next_level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_next_level(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.next_level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.quality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes cd_time as a plain Int32 with no conversion or scaling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cd_time(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.cd_time);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cd_time(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cd_time=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to Int32 and stores it in need_strategos_star.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_need_strategos_star(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.need_strategos_star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_need_strategos_star(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.need_strategos_star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __name differs from name; this getter returns only the __name string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
	/// Pushes ai_pos_type as a plain integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ai_pos_type(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.ai_pos_type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ai_pos_type(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.ai_pos_type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns base_skill_id, kept apart from both skill_id and base_add_id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_base_skill_id(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.base_skill_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_base_skill_id(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.base_skill_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// consume is an Int32 field here; this getter pushes it unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consume(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.consume);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consume(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consume=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pushes the tips string; __tips is read through its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_tips(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.tips);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_tips(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.tips=v;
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
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces info with the slot 2 string; __info is changed only by set___info.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Converts slot 2 to System.String and stores it in name, leaving __name as it was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			Strategos_skill_levelData self=(Strategos_skill_levelData)checkSelf(l);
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
	/// Each addMember pairs a Lua property name with its getter and setter, so renaming a C# field
	/// also needs this string changed to keep scripts working.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Strategos_skill_levelData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"__tips",get___tips,set___tips,true);
		addMember(l,"base_add_id",get_base_add_id,set_base_add_id,true);
		addMember(l,"need_gold",get_need_gold,set_need_gold,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"is_passivity",get_is_passivity,set_is_passivity,true);
		addMember(l,"skill_type",get_skill_type,set_skill_type,true);
		addMember(l,"skill_id",get_skill_id,set_skill_id,true);
		addMember(l,"next_level",get_next_level,set_next_level,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"cd_time",get_cd_time,set_cd_time,true);
		addMember(l,"need_strategos_star",get_need_strategos_star,set_need_strategos_star,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"ai_pos_type",get_ai_pos_type,set_ai_pos_type,true);
		addMember(l,"base_skill_id",get_base_skill_id,set_base_skill_id,true);
		addMember(l,"consume",get_consume,set_consume,true);
		addMember(l,"tips",get_tips,set_tips,true);
		addMember(l,"info",get_info,set_info,true);
		addMember(l,"name",get_name,set_name,true);
		// Closes the table opened by getTypeTable, attaching the constructor and DataBase as base
		// type, so all addMember calls must come before it.
		createTypeMetatable(l,constructor, typeof(Strategos_skill_levelData),typeof(DataBase));
	}
}
