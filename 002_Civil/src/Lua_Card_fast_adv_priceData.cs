/*
 * Binds Card_fast_adv_priceData for Lua scripts through SLua. reg fills a Lua type table with a
 * constructor, the Read and Write methods, and get/set pairs for the Int32 fields diamond and id.
 * Each static callback receives the Lua state l, takes the wrapped object from stack slot 1 and
 * any argument from slot 2, and returns the count of values it pushed. Every callback catches
 * exceptions and reports them as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Card_fast_adv_priceData : LuaObject {
	/// <summary>
	/// The attribute lets ahead-of-time compiled builds pass this static method to native Lua as a
	/// function pointer; every callback below carries the same attribute.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Card_fast_adv_priceData o;
			o=new Card_fast_adv_priceData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// ToString carries the exception type, message and stack trace into the Lua error
			// text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Card_fast_adv_priceData self=(Card_fast_adv_priceData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Card_fast_adv_priceData self=(Card_fast_adv_priceData)checkSelf(l);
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
	static public int get_diamond(IntPtr l) {
		try {
			Card_fast_adv_priceData self=(Card_fast_adv_priceData)checkSelf(l);
			// The Lua read obj.diamond lands here and leaves exactly one value, the current Int32,
			// on the stack.
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l) {
		try {
			Card_fast_adv_priceData self=(Card_fast_adv_priceData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.diamond=v;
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
			Card_fast_adv_priceData self=(Card_fast_adv_priceData)checkSelf(l);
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
			Card_fast_adv_priceData self=(Card_fast_adv_priceData)checkSelf(l);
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
		getTypeTable(l,"Card_fast_adv_priceData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Card_fast_adv_priceData),typeof(DataBase));
	}
}
