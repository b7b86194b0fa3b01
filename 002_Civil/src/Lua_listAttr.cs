/*
 * Binds listAttr to Lua with SLua, exposing a string attrId and a float attrValue as read-write
 * properties on objects made by the constructor. reg fills the listAttr type table before it
 * builds the metatable with Net.Package.ProtocolBase as base. Failures inside any callback become
 * Lua errors.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_listAttr : LuaObject {
	public Lua_listAttr() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listAttr o = new listAttr();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attrId(IntPtr l) {
		try {
			listAttr o = (listAttr)checkSelf(l);
			pushValue(l, o.attrId);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attrId(IntPtr l) {
		try {
			listAttr o = (listAttr)checkSelf(l);
			string v;
			// attrId is held as a string, so slot 2 is read with the string overload of checkType.
			checkType(l, 2, out v);
			o.attrId = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attrValue(IntPtr l) {
		try {
			listAttr o = (listAttr)checkSelf(l);
			pushValue(l, o.attrValue);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attrValue(IntPtr l) {
		try {
			listAttr o = (listAttr)checkSelf(l);
			float v;
			// The Lua number at slot 2 is read as a float for attrValue.
			checkType(l, 2, out v);
			o.attrValue = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l, "listAttr");
		addMember(l, "attrId", get_attrId, set_attrId, true);
		addMember(l, "attrValue", get_attrValue, set_attrValue, true);
		// Called after both addMember lines, so the metatable covers both fields and the
		// constructor.
		createTypeMetatable(l, constructor, typeof(listAttr), typeof(Net.Package.ProtocolBase));
	}
}
