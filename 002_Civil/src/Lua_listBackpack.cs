/*
 * Exposes listBackpack objects to Lua through SLua so scripts can create them and read or write
 * seven fields, from item ids and counts to an array of listAttribute entries. reg fills the
 * listBackpack type table with one getter and setter pair per field. It then creates the metatable
 * with the constructor and Net.Package.ProtocolBase as base. Getters take the object from stack
 * slot 1 and return one pushed value, and setters convert slot 2 to the field's C# type and return
 * none. Any exception becomes a Lua error with the exception text.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listBackpack : LuaObject {
	public Lua_listBackpack() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Pushes a new listBackpack with default field values as the constructor's single
			// result.
			listBackpack o = new listBackpack();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemId(IntPtr l) {
		try {
			// checkSelf resolves the listBackpack at slot 1; an exception thrown there lands in
			// the catch and reaches Lua as an error.
			listBackpack o = (listBackpack)checkSelf(l);
			pushValue(l, o.itemId);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemId(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			o.itemId = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemModelId(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			pushValue(l, o.itemModelId);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemModelId(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			o.itemModelId = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_numb(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			pushValue(l, o.numb);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_numb(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			o.numb = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			pushValue(l, o.quality);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			byte v;
			// quality is a byte, so the number at slot 2 is read through the byte overload.
			checkType(l, 2, out v);
			o.quality = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_overTime(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			pushValue(l, o.overTime);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_overTime(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			long v;
			// overTime is a long, so the long overload of checkType reads slot 2.
			checkType(l, 2, out v);
			o.overTime = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sword(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			pushValue(l, o.sword);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sword(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			o.sword = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attributeList(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			// Pushes the field's listAttribute array as the getter's one result.
			pushValue(l, o.attributeList);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attributeList(IntPtr l) {
		try {
			listBackpack o = (listBackpack)checkSelf(l);
			listAttribute[] v;
			// Reads slot 2 as an array of listAttribute, the type bound by Lua_listAttribute, and
			// assigns it to attributeList.
			checkType(l, 2, out v);
			o.attributeList = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Each addMember below pairs a Lua-visible field name with its getter and setter on this
		// table, and the names match the C# fields.
		getTypeTable(l, "listBackpack");
		addMember(l, "itemId", get_itemId, set_itemId, true);
		addMember(l, "itemModelId", get_itemModelId, set_itemModelId, true);
		addMember(l, "numb", get_numb, set_numb, true);
		addMember(l, "quality", get_quality, set_quality, true);
		addMember(l, "overTime", get_overTime, set_overTime, true);
		addMember(l, "sword", get_sword, set_sword, true);
		addMember(l, "attributeList", get_attributeList, set_attributeList, true);
		// Must follow all the addMember calls so the metatable is built from the filled table.
		createTypeMetatable(l, constructor, typeof(listBackpack), typeof(Net.Package.ProtocolBase));
	}
}
