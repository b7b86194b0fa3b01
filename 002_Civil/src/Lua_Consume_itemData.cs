/*
 * Exposes Consume_itemData to Lua with the same pattern used for ConsumeData: a no-argument
 * constructor, Read and Write, and an instance getter/setter pair for each of three Int32 fields.
 * Each wrapper takes the object from stack slot 1 and any argument from slot 2, returns the number
 * of values it pushed, and turns exceptions into Lua errors. reg must be called on the Lua state
 * before scripts use the type, and it chains to DataBase as the parent.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_Consume_itemData : SLua.LuaObject {
	public Lua_Consume_itemData() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			Consume_itemData o;
			o=new Consume_itemData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Read(IntPtr l) {
		try {
			Consume_itemData self=(Consume_itemData)checkSelf(l);
			ReadData arg0;
			checkType<ReadData>(l,2,out arg0);
			self.Read(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Write(IntPtr l) {
		try {
			Consume_itemData self=(Consume_itemData)checkSelf(l);
			WriteData arg0;
			checkType<WriteData>(l,2,out arg0);
			self.Write(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_item_model_id(IntPtr l) {
		try {
			Consume_itemData self=(Consume_itemData)checkSelf(l);
			pushValue(l,self.item_model_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_item_model_id(IntPtr l) {
		try {
			Consume_itemData self=(Consume_itemData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.item_model_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_number(IntPtr l) {
		try {
			Consume_itemData self=(Consume_itemData)checkSelf(l);
			pushValue(l,self.number);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_number(IntPtr l) {
		try {
			Consume_itemData self=(Consume_itemData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.number=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(IntPtr l) {
		try {
			Consume_itemData self=(Consume_itemData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(IntPtr l) {
		try {
			Consume_itemData self=(Consume_itemData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Adds the methods first and then the three fields as instance members (true), all into the
	/// table opened by getTypeTable, before createTypeMetatable completes the type with its
	/// constructor and DataBase parent.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"Consume_itemData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"item_model_id",get_item_model_id,set_item_model_id,true);
		addMember(l,"number",get_number,set_number,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Consume_itemData),typeof(DataBase));
	}
}
