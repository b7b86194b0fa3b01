/*
 * Exposes C2058_GC_BATTLE_DIGDIAMOND to Lua through SLua with a constructor, the static read-only
 * CmdKey, and a read-write status. Getters push one value and return 1. The setter pulls the new
 * value from stack slot 2 and returns 0. Every callback converts an exception into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2058_GC_BATTLE_DIGDIAMOND : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND o;
			o=new com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey is read from the type itself, so no checkSelf call is needed and this getter works
	/// without an object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND.CmdKey);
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
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND self=(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND)checkSelf(l);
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
			com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND self=(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND)checkSelf(l);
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
	static public void reg(IntPtr l) {
		// The string passed here is the name the type gets on the Lua side.
		getTypeTable(l,"C2058_GC_BATTLE_DIGDIAMOND");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		createTypeMetatable(l,constructor, typeof(com.drateza.service.protocol.csproto.C2058_GC_BATTLE_DIGDIAMOND),typeof(Net.Package.ProtocolBase));
	}
}
