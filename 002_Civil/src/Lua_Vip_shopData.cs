/*
 * Lets Lua scripts create and use Vip_shopData objects through SLua, with seven integer properties
 * besides Read and Write. Each callback reads its receiver from slot 1 and any argument from slot
 * 2. It pushes either one value, for the constructor and the getters, or none, for Read, Write and
 * the setters. reg adds all of these to one type table in a fixed order and links DataBase as the
 * parent type. Any exception in a callback becomes a Lua error with the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Vip_shopData : LuaObject {
	/// <summary>
	/// Reads no arguments and pushes a new Vip_shopData, returning 1 for that one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Vip_shopData o;
			o=new Vip_shopData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slot 2 must pass checkType as a ReadData before the object's own Read runs. Returns 0
	/// because nothing goes back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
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
	/// Same pattern as Read with a WriteData, and also returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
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
	/// Each getter in this class pushes one integer field and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rule_id(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
			pushValue(l,self.rule_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Each setter reads an Int32 from slot 2 and assigns it only after checkType succeeds. A
	/// rejected argument goes to the catch and leaves the field unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rule_id(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rule_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_weight(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
			pushValue(l,self.weight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_weight(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.weight=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// max_rank_id uses the same getter and setter pattern as rule_id and weight.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_max_rank_id(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
			pushValue(l,self.max_rank_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_max_rank_id(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.max_rank_id=v;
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
			Vip_shopData self=(Vip_shopData)checkSelf(l);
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
			Vip_shopData self=(Vip_shopData)checkSelf(l);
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
	/// output_id has its own accessor pair, separate from id.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_output_id(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
			pushValue(l,self.output_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_output_id(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.output_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_limit_level(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
			pushValue(l,self.limit_level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The limit_level setter writes exactly what Lua passes. It does no range check of its own.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_limit_level(IntPtr l) {
		try {
			Vip_shopData self=(Vip_shopData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.limit_level=v;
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
			Vip_shopData self=(Vip_shopData)checkSelf(l);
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
			Vip_shopData self=(Vip_shopData)checkSelf(l);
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
	/// <summary>
	/// getTypeTable opens the Vip_shopData table that the addMember calls fill. Read and Write go
	/// in as plain methods, and each named entry pairs a getter with a setter.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Vip_shopData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"rule_id",get_rule_id,set_rule_id,true);
		addMember(l,"weight",get_weight,set_weight,true);
		addMember(l,"max_rank_id",get_max_rank_id,set_max_rank_id,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"output_id",get_output_id,set_output_id,true);
		addMember(l,"limit_level",get_limit_level,set_limit_level,true);
		addMember(l,"consume_id",get_consume_id,set_consume_id,true);
		// Runs after every member is added and finishes the type with the constructor and DataBase
		// as parent.
		createTypeMetatable(l,constructor, typeof(Vip_shopData),typeof(DataBase));
	}
}
