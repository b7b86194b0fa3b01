/*
 * Gives Lua access to the C2004_GC_UPDATE_WAVE message class through SLua, exposing status, wave
 * and a constant CmdKey. The reg method registers these members and then builds the metatable that
 * links the constructor to ProtocolBase. Each callback reads its object from stack slot 1, and
 * each setter reads its value from slot 2.
 */
using System;
using LuaInterface;

public class Lua_C2004_GC_UPDATE_WAVE : SLua.LuaObject {
	public Lua_C2004_GC_UPDATE_WAVE() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_WAVE o;
			o=new C2004_GC_UPDATE_WAVE();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Always pushes 20041048, whatever object is on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,20041048);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_status(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_WAVE self=(C2004_GC_UPDATE_WAVE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_WAVE self=(C2004_GC_UPDATE_WAVE)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_wave(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_WAVE self=(C2004_GC_UPDATE_WAVE)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.wave);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For example, assigning 3 to wave from Lua calls this method with the message at slot 1 and 3
	/// at slot 2. v becomes 3, self.wave is set, and the method returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_wave(System.IntPtr l) {
		try {
			C2004_GC_UPDATE_WAVE self=(C2004_GC_UPDATE_WAVE)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.wave=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// CmdKey is registered without a setter and with a false flag. status and wave each pass a
	/// getter, a setter and true.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_UPDATE_WAVE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"wave",get_wave,set_wave,true);
		createTypeMetatable(l,constructor, typeof(C2004_GC_UPDATE_WAVE),typeof(Net.Package.ProtocolBase));
	}
}
