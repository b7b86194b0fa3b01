/*
 * Makes listAttribute usable from Lua through a constructor and a getter and setter for the byte
 * field type and the float field data. reg hooks all of these up on the listAttribute type table,
 * with Net.Package.ProtocolBase as base type. Exceptions in any callback are raised as Lua errors.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listAttribute : LuaObject {
	public Lua_listAttribute() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listAttribute o = new listAttribute();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			listAttribute o = (listAttribute)checkSelf(l);
			pushValue(l, o.type);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			listAttribute o = (listAttribute)checkSelf(l);
			byte v;
			// type is stored as a byte, so slot 2 is read through the byte overload of checkType.
			checkType(l, 2, out v);
			o.type = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_data(IntPtr l) {
		try {
			listAttribute o = (listAttribute)checkSelf(l);
			pushValue(l, o.data);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_data(IntPtr l) {
		try {
			listAttribute o = (listAttribute)checkSelf(l);
			float v;
			// data is a float, so the Lua number at slot 2 is read as a float.
			checkType(l, 2, out v);
			o.data = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l, "listAttribute");
		addMember(l, "type", get_type, set_type, true);
		addMember(l, "data", get_data, set_data, true);
		// Last step of reg: builds the metatable from the members added above and the constructor.
		createTypeMetatable(l, constructor, typeof(listAttribute), typeof(Net.Package.ProtocolBase));
	}
}
