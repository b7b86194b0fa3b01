/*
 * Exposes listGeneralSkill to Lua with six read/write instance members. The field types are numb,
 * isOpen and quality as Byte, skillLevelId and generalModelId as Int32, and remainTime as Int64.
 * Each setter reads its value at stack index 2 into that exact type before assigning. Each getter
 * pushes the current field and returns 1. reg wires all six pairs into the type table and then
 * chains the metatable to Net.Package.ProtocolBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listGeneralSkill : LuaObject {
	public Lua_listGeneralSkill() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Lua arguments are not read; the new object is pushed and returned as the single
			// result.
			var ret = new listGeneralSkill();
			pushValue(l, ret);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_numb(IntPtr l) {
		try {
			// The receiver comes from the first stack slot; the catch below turns any failure into
			// a Lua error.
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			pushValue(l, o.numb);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_numb(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			System.Byte v;
			// numb, isOpen and quality are all Byte fields, so each setter reads the incoming
			// value as a byte.
			checkType(l, 2, out v);
			o.numb = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isOpen(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			pushValue(l, o.isOpen);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isOpen(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			System.Byte v;
			// isOpen is stored as a Byte, not a bool, so Lua passes and receives a number here.
			checkType(l, 2, out v);
			o.isOpen = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_quality(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			pushValue(l, o.quality);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_quality(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			System.Byte v;
			checkType(l, 2, out v);
			o.quality = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_skillLevelId(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			pushValue(l, o.skillLevelId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_skillLevelId(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.skillLevelId = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_generalModelId(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			pushValue(l, o.generalModelId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_generalModelId(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.generalModelId = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_remainTime(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			pushValue(l, o.remainTime);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_remainTime(IntPtr l) {
		try {
			listGeneralSkill o = (listGeneralSkill)checkSelf(l);
			System.Int64 v;
			// remainTime is the only Int64 field in this type; the value is read as a 64-bit
			// integer.
			checkType(l, 2, out v);
			o.remainTime = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The calls must keep this order: open the type table, add the members, then create the
		// metatable.
		getTypeTable(l,"listGeneralSkill");
		addMember(l,"numb",get_numb,set_numb,true);
		addMember(l,"isOpen",get_isOpen,set_isOpen,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"skillLevelId",get_skillLevelId,set_skillLevelId,true);
		addMember(l,"generalModelId",get_generalModelId,set_generalModelId,true);
		addMember(l,"remainTime",get_remainTime,set_remainTime,true);
		// ProtocolBase is given as the parent, so its bound members are reachable from a
		// listGeneralSkill in Lua.
		createTypeMetatable(l,constructor, typeof(listGeneralSkill),typeof(Net.Package.ProtocolBase));
	}
}
