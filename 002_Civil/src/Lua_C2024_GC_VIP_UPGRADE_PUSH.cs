/*
 * Binds C2024_GC_VIP_UPGRADE_PUSH to Lua: a constructor, a static read-only CmdKey and three
 * instance properties, status as Int16 and vipLevel and vipDiamond as Int32. Each getter takes the
 * packet from stack slot 1, pushes one field and returns 1. Each setter converts stack slot 2 into
 * the field's type, assigns it and returns 0. reg opens the type table, adds the members and
 * closes it with ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2024_GC_VIP_UPGRADE_PUSH : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2024_GC_VIP_UPGRADE_PUSH o;
			o=new C2024_GC_VIP_UPGRADE_PUSH();
			// Pushes a packet built by the parameterless constructor; Lua arguments are not read.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey is static, so no instance is checked before pushing it.
			pushValue(l,C2024_GC_VIP_UPGRADE_PUSH.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// Throws if slot 1 is nil or another type; the catch turns that into a Lua error.
			C2024_GC_VIP_UPGRADE_PUSH self=(C2024_GC_VIP_UPGRADE_PUSH)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2024_GC_VIP_UPGRADE_PUSH self=(C2024_GC_VIP_UPGRADE_PUSH)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vipLevel(IntPtr l) {
		try {
			C2024_GC_VIP_UPGRADE_PUSH self=(C2024_GC_VIP_UPGRADE_PUSH)checkSelf(l);
			pushValue(l,self.vipLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vipLevel(IntPtr l) {
		try {
			C2024_GC_VIP_UPGRADE_PUSH self=(C2024_GC_VIP_UPGRADE_PUSH)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vipLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vipDiamond(IntPtr l) {
		try {
			C2024_GC_VIP_UPGRADE_PUSH self=(C2024_GC_VIP_UPGRADE_PUSH)checkSelf(l);
			pushValue(l,self.vipDiamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vipDiamond(IntPtr l) {
		try {
			C2024_GC_VIP_UPGRADE_PUSH self=(C2024_GC_VIP_UPGRADE_PUSH)checkSelf(l);
			System.Int32 v;
			// vipDiamond is read as Int32 from slot 2 with no range check beyond the conversion
			// itself.
			checkType(l,2,out v);
			self.vipDiamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2024_GC_VIP_UPGRADE_PUSH");
		// The static flag false together with a null setter leaves CmdKey readable but not
		// assignable from Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"vipLevel",get_vipLevel,set_vipLevel,true);
		addMember(l,"vipDiamond",get_vipDiamond,set_vipDiamond,true);
		// Closes the table; members added after this call would not be part of this registration.
		createTypeMetatable(l,constructor, typeof(C2024_GC_VIP_UPGRADE_PUSH),typeof(Net.Package.ProtocolBase));
	}
}
