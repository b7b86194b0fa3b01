/*
 * Binds listGangMercenary into Lua through SLua, with Net.Package.ProtocolBase registered as its
 * parent type, so scripts can construct instances and get or set its seven fields. reg is the
 * entry point: it fills the listGangMercenary type table with one getter and one setter per field,
 * then builds the metatable that calls constructor. Every callback follows the same shape: read
 * self and any argument from the Lua stack l, touch one field, return the count of values pushed,
 * and turn any exception into a Lua error. The class holds no fields of its own; all data sits on
 * the listGangMercenary instance that Lua holds.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

public class Lua_listGangMercenary : LuaObject {
	public Lua_listGangMercenary():base() {

	}
	
	/// <summary>
	/// Runs when Lua calls the type as a constructor. The new listGangMercenary is pushed as one
	/// value, so the count returned is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			listGangMercenary o;
			o=new listGangMercenary();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			// Getters push only the field value. For example, a stored id of 42 comes back to Lua
			// as 42 with a return count of 1.
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			pushValue(l,o.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			int v;
			// Slot 2 holds the right-hand side of obj.id = v in Lua. Slot 1 is obj itself, already
			// read by checkSelf.
			checkType(l,2,out v);
			o.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardId(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			pushValue(l,o.cardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardId(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			int v;
			checkType(l,2,out v);
			o.cardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			pushValue(l,o.quality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			int v;
			checkType(l,2,out v);
			o.quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			pushValue(l,o.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			int v;
			checkType(l,2,out v);
			o.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_grade(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			pushValue(l,o.grade);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_grade(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			int v;
			checkType(l,2,out v);
			o.grade=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerName(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			pushValue(l,o.playerName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			// playerName takes argument 2 in the string form that checkType produces for it.
			string v;
			checkType(l,2,out v);
			o.playerName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isRent(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			pushValue(l,o.isRent);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isRent(IntPtr l) {
		try {
			listGangMercenary o = (listGangMercenary)checkSelf(l);
			// isRent is typed as byte, so the assigned value is converted as a number rather than
			// as a Lua boolean.
			byte v;
			checkType(l,2,out v);
			o.isRent=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Each addMember call pairs a Lua field name with its getter and setter, and the final true
	/// registers the pair as an instance member.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listGangMercenary");
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"cardId",get_cardId,set_cardId,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"grade",get_grade,set_grade,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"isRent",get_isRent,set_isRent,true);
		// createTypeMetatable comes last, after all members are in the table. It makes constructor
		// the function Lua invokes when it constructs a listGangMercenary.
		createTypeMetatable(l,constructor, typeof(listGangMercenary),typeof(Net.Package.ProtocolBase));
	}
}
