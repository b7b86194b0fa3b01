/*
 * Exposes Card_star_levelData to Lua through SLua, with one Lua-visible property per field: id,
 * grade, card_model_id, star and quality as Int32, and attributes as a String. reg must run first.
 * It registers the constructor, Read, Write and the property get/set pairs, all as static
 * callbacks driven by the Lua stack. Getters push one value and return 1; setters, Read and Write
 * push nothing and return 0. Every callback turns exceptions into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Card_star_levelData : LuaObject {
	/// <summary>
	/// Creates a fresh default object on each call and pushes it as the single result; nothing from
	/// the Lua arguments is used.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Card_star_levelData o;
			o=new Card_star_levelData();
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
			// checkSelf resolves slot 1, the object the method was called on, to the wrapped C#
			// instance before the cast.
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			// Raising the exception as a Lua error keeps it from unwinding into the native Lua
			// caller.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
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
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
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
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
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
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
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
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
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
	static public int get_card_model_id(IntPtr l) {
		try {
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
			pushValue(l,self.card_model_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_card_model_id(IntPtr l) {
		try {
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.card_model_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_attributes(IntPtr l) {
		try {
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
			pushValue(l,self.attributes);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// attributes is the only String field here, so the value in slot 2 is read as System.String
	/// rather than Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_attributes(IntPtr l) {
		try {
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The string is stored as received; this binding does no parsing of its contents.
			self.attributes=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The Lua assignment d.star = 4 arrives with d at slot 1 and 4 at slot 2, leaving star equal
	/// to 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.star=v;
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
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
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
			Card_star_levelData self=(Card_star_levelData)checkSelf(l);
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
	/// Lua finds each member by its key string, so renaming a key here breaks scripts that use the
	/// old name, even if the C# field is unchanged.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Card_star_levelData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"grade",get_grade,set_grade,true);
		addMember(l,"card_model_id",get_card_model_id,set_card_model_id,true);
		addMember(l,"attributes",get_attributes,set_attributes,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"quality",get_quality,set_quality,true);
		// DataBase is named as the parent type, and constructor is what runs when Lua calls the
		// type to make an instance.
		createTypeMetatable(l,constructor, typeof(Card_star_levelData),typeof(DataBase));
	}
}
