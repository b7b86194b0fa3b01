/*
 * Exposes CommonValue to Lua through SLua as four methods plus a constructor, with no field
 * accessors. reg registers them under CommonValue and links the type to IDispose. Each callback
 * reads the instance from slot 1 and any key or flag from slot 2.
 */
using System;
using LuaInterface;
using SLua;
using Object = UnityEngine.Object;
public class Lua_CommonValue : LuaObject {
	public Lua_CommonValue() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CommonValue o;
			o=new CommonValue();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Initialize(IntPtr l) {
		try {
			CommonValue self=(CommonValue)checkSelf(l);
			self.Initialize();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetValue(IntPtr l) {
		try {
			CommonValue self=(CommonValue)checkSelf(l);
			int key;
			checkType(l,2,out key);
			// Looks up the string for an int key read from slot 2 and pushes it as the one result;
			// GetInt below does the same but pushes an int.
			string o=self.GetValue(key);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetInt(IntPtr l) {
		try {
			CommonValue self=(CommonValue)checkSelf(l);
			int key;
			checkType(l,2,out key);
			int o=self.GetInt(key);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			CommonValue self=(CommonValue)checkSelf(l);
			bool disposing;
			// The disposing flag comes from the script as a Lua boolean in slot 2 and is passed
			// straight to Dispose.
			checkType(l,2,out disposing);
			self.Dispose(disposing);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"CommonValue");
		addMember(l,Initialize);
		addMember(l,GetValue);
		addMember(l,GetInt);
		addMember(l,Dispose);
		// IDispose as the base type lets lookups missing here fall through to its bindings.
		createTypeMetatable(l,constructor, typeof(CommonValue),typeof(IDispose));
	}
}
