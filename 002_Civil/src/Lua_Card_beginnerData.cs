/*
 * Binds the Card_beginnerData config record into Lua with SLua. Besides the seven read/write Int32
 * fields (quality, card_id, grade, nextQuality, id, nextGrade, consume_id), it exposes the
 * record's Read and Write methods. Scripts can then load a record from a ReadData source or save
 * one to a WriteData target. reg registers everything on the type table and links it to DataBase.
 * Every callback turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Card_beginnerData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Card_beginnerData o;
			o=new Card_beginnerData();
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
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
			ReadData a1;
			// If index 2 is not a ReadData, checkType fails, and the catch below reports that as a
			// Lua error before Read runs.
			checkType(l,2,out a1);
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
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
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
	static public int get_quality(IntPtr l) {
		try {
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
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
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The script's number is read as Int32 and written into quality; the getter and setter
			// pair only transfers the value between Lua and C#.
			self.quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_card_id(IntPtr l) {
		try {
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
			pushValue(l,self.card_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_card_id(IntPtr l) {
		try {
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.card_id=v;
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
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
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
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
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
	static public int get_nextQuality(IntPtr l) {
		try {
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
			// nextQuality and nextGrade are plain stored fields here. This binding does not derive
			// them from quality or grade, so a script must set each one itself.
			pushValue(l,self.nextQuality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_nextQuality(IntPtr l) {
		try {
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.nextQuality=v;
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
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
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
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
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
	static public int get_nextGrade(IntPtr l) {
		try {
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
			pushValue(l,self.nextGrade);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_nextGrade(IntPtr l) {
		try {
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.nextGrade=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consume_id(IntPtr l) {
		try {
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
			pushValue(l,self.consume_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consume_id(IntPtr l) {
		try {
			Card_beginnerData self=(Card_beginnerData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consume_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Card_beginnerData");
		// This overload registers Read as a method under its own name, so scripts call it with
		// colon syntax on an instance instead of reading it as a property.
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"card_id",get_card_id,set_card_id,true);
		addMember(l,"grade",get_grade,set_grade,true);
		addMember(l,"nextQuality",get_nextQuality,set_nextQuality,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"nextGrade",get_nextGrade,set_nextGrade,true);
		addMember(l,"consume_id",get_consume_id,set_consume_id,true);
		// Registers constructor and names DataBase as the base type, so the Lua metatable chains
		// to the one for DataBase and this record's table sits under it.
		createTypeMetatable(l,constructor, typeof(Card_beginnerData),typeof(DataBase));
	}
}
