/*
 * Exposes C2054_GC_RICH_REPLACE_DIAL to Lua with a constructor, a getter-only static CmdKey and
 * the read-write fields status, dialModelId and index. reg ties each name to its static callback
 * and gives the type Net.Package.ProtocolBase as parent. Getters push the field of the object at
 * stack index 1, setters convert argument 2 and assign it, and every failure becomes a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2054_GC_RICH_REPLACE_DIAL : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL o;
			o=new com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL();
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
			// CmdKey comes from the class, so this getter ignores the stack arguments.
			pushValue(l,com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL.CmdKey);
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
			// checkSelf takes the object at index 1. The cast throws into the catch if Lua passed
			// a different type.
			com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL)checkSelf(l);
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
			com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL)checkSelf(l);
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
	static public int get_dialModelId(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL)checkSelf(l);
			pushValue(l,self.dialModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dialModelId(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.dialModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL self=(com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL)checkSelf(l);
			System.Byte v;
			// index is read as a Byte, so v can only hold 0 to 255 when it is stored.
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			// luaL_error does not return normally, so the return 0 after it is not reached.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must run before the addMember calls and createTypeMetatable after them, because
	/// the latter finishes the table they fill.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2054_GC_RICH_REPLACE_DIAL");
		// false makes CmdKey a static member, and with no setter Lua cannot assign it through this
		// binding.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"dialModelId",get_dialModelId,set_dialModelId,true);
		addMember(l,"index",get_index,set_index,true);
		createTypeMetatable(l,constructor, typeof(com.drateza.service.protocol.csproto.C2054_GC_RICH_REPLACE_DIAL),typeof(Net.Package.ProtocolBase));
	}
}
