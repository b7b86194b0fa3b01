/*
 * Lets Lua scripts work with Card_upgrand_materialData objects. reg publishes a constructor, the
 * Read and Write methods, and four Int32 properties: card_model_id, star, material_consume_id and
 * id. Each callback is entered from native Lua with state l, resolves the target object from stack
 * slot 1, reads slot 2 when it takes an argument, and returns how many results it pushed. Errors
 * are caught in each callback and raised as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Card_upgrand_materialData : LuaObject {
	/// <summary>
	/// The attribute lets AOT-compiled players expose this static method to native Lua as a
	/// callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Card_upgrand_materialData o;
			o=new Card_upgrand_materialData();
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
			// The cast assumes slot 1 holds a Card_upgrand_materialData; any other object makes it
			// throw InvalidCastException, which the catch reports to Lua.
			Card_upgrand_materialData self=(Card_upgrand_materialData)checkSelf(l);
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
			Card_upgrand_materialData self=(Card_upgrand_materialData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// WriteData comes from Lua as argument 2 and is passed on to the object's Write.
			self.Write(a1);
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
			Card_upgrand_materialData self=(Card_upgrand_materialData)checkSelf(l);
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
			Card_upgrand_materialData self=(Card_upgrand_materialData)checkSelf(l);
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
	static public int get_star(IntPtr l) {
		try {
			Card_upgrand_materialData self=(Card_upgrand_materialData)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			Card_upgrand_materialData self=(Card_upgrand_materialData)checkSelf(l);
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
	/// <summary>
	/// Leaves one Int32 on the Lua stack, so m.material_consume_id evaluates to that number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_material_consume_id(IntPtr l) {
		try {
			Card_upgrand_materialData self=(Card_upgrand_materialData)checkSelf(l);
			pushValue(l,self.material_consume_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Writes the Int32 from slot 2 directly into material_consume_id; a failure before the
	/// assignment leaves the field as it was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_material_consume_id(IntPtr l) {
		try {
			Card_upgrand_materialData self=(Card_upgrand_materialData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.material_consume_id=v;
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
			Card_upgrand_materialData self=(Card_upgrand_materialData)checkSelf(l);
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
			Card_upgrand_materialData self=(Card_upgrand_materialData)checkSelf(l);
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
	/// Between getTypeTable and createTypeMetatable, every addMember fills the table opened first;
	/// the true flag registers each property for instances.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Card_upgrand_materialData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"card_model_id",get_card_model_id,set_card_model_id,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"material_consume_id",get_material_consume_id,set_material_consume_id,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Card_upgrand_materialData),typeof(DataBase));
	}
}
