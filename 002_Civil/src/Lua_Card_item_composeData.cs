/*
 * Registers Card_item_composeData with SLua so Lua code can create it, call Read and Write, and
 * read or write its two Int32 fields consume_id and id. reg builds the type table. The callbacks
 * it lists take the object from stack slot 1 and an optional value from slot 2, and they raise
 * errors as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Card_item_composeData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Card_item_composeData o;
			o=new Card_item_composeData();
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
			Card_item_composeData self=(Card_item_composeData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// The work is done by the object's own Read; this wrapper only type-checks argument 2
			// and forwards it.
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
			Card_item_composeData self=(Card_item_composeData)checkSelf(l);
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
	static public int get_consume_id(IntPtr l) {
		try {
			Card_item_composeData self=(Card_item_composeData)checkSelf(l);
			// Returns 1 because the single value pushed is the field's current Int32.
			pushValue(l,self.consume_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Any Int32 from Lua is written straight into consume_id, including zero and negatives.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consume_id(IntPtr l) {
		try {
			Card_item_composeData self=(Card_item_composeData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Card_item_composeData self=(Card_item_composeData)checkSelf(l);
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
			Card_item_composeData self=(Card_item_composeData)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"Card_item_composeData");
		addMember(l,Read);
		addMember(l,Write);
		// The true flag registers consume_id as an instance member, reached through an object
		// rather than through the type itself.
		addMember(l,"consume_id",get_consume_id,set_consume_id,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Card_item_composeData),typeof(DataBase));
	}
}
