/*
 * Binds the Card_fast_adv_limitData record to Lua via SLua, giving it the most properties of the
 * DataBase records here. Scripts can call Read and Write with a ReadData or WriteData. They can
 * also get and set six Int32 fields: id, grade, cityDungeonId, channeDungeonlId, vipLevel and
 * quality. reg adds the methods first, then the properties, and finally creates the metatable with
 * constructor and DataBase as the base. Each callback turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Card_fast_adv_limitData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Card_fast_adv_limitData o;
			o=new Card_fast_adv_limitData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// Loads the record from the ReadData at index 2 by calling its own Read. The wrapper
			// pushes nothing and returns 0.
			self.Read(a1);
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
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Saves through the record's Write into the WriteData argument. A non-WriteData
			// argument triggers the catch and becomes a Lua error.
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
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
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
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_grade(IntPtr l) {
		try {
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			pushValue(l,self.grade);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_grade(IntPtr l) {
		try {
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.grade=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cityDungeonId(IntPtr l) {
		try {
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			// cityDungeonId and channeDungeonlId are separate Int32 fields, each with its own
			// getter and setter. Setting one leaves the other unchanged.
			pushValue(l,self.cityDungeonId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cityDungeonId(IntPtr l) {
		try {
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cityDungeonId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_channeDungeonlId(IntPtr l) {
		try {
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			// Exposed under the field's exact spelling, channeDungeonlId. Lua scripts must use
			// that same key, because reg registers this name.
			pushValue(l,self.channeDungeonlId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_channeDungeonlId(IntPtr l) {
		try {
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.channeDungeonlId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vipLevel(IntPtr l) {
		try {
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			// vipLevel, grade and quality are stored values on the record. This binding does not
			// compare them or enforce any limit between them.
			pushValue(l,self.vipLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vipLevel(IntPtr l) {
		try {
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vipLevel=v;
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
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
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
			Card_fast_adv_limitData self=(Card_fast_adv_limitData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Reads the new quality as Int32 from index 2 and assigns it. As with the other
			// setters, 0 is returned since assignment yields no Lua value.
			self.quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Card_fast_adv_limitData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"grade",get_grade,set_grade,true);
		addMember(l,"cityDungeonId",get_cityDungeonId,set_cityDungeonId,true);
		// The Lua key is the string given here, which matches the C# field name character for
		// character.
		addMember(l,"channeDungeonlId",get_channeDungeonlId,set_channeDungeonlId,true);
		addMember(l,"vipLevel",get_vipLevel,set_vipLevel,true);
		addMember(l,"quality",get_quality,set_quality,true);
		// The DataBase base type lets this metatable chain to the parent's, so members registered
		// for DataBase resolve here as well.
		createTypeMetatable(l,constructor, typeof(Card_fast_adv_limitData),typeof(DataBase));
	}
}
