/*
 * Binds Farm_open_landData to Lua through SLua. It exposes Read, Write and the Int32 fields id,
 * level and consumeId as instance properties, with DataBase as the parent type. Each callback
 * takes the object from stack slot 1 and any argument from slot 2, then returns the number of
 * values it pushed. Any exception becomes a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Farm_open_landData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Farm_open_landData o;
			o=new Farm_open_landData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Farm_open_landData self=(Farm_open_landData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			// For d:Read(r), d is in slot 1 and r in slot 2. The call returns 0 because its effect
			// is on the object itself.
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Farm_open_landData self=(Farm_open_landData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Farm_open_landData self=(Farm_open_landData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Farm_open_landData self=(Farm_open_landData)checkSelf(l);
			System.Int32 v;
			// For d.level = 3, the 3 is read from slot 2 as Int32. If conversion fails, the error
			// comes before the assignment, so the field keeps its earlier value.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			Farm_open_landData self=(Farm_open_landData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			Farm_open_landData self=(Farm_open_landData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consumeId(IntPtr l) {
		try {
			Farm_open_landData self=(Farm_open_landData)checkSelf(l);
			pushValue(l,self.consumeId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consumeId(IntPtr l) {
		try {
			Farm_open_landData self=(Farm_open_landData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consumeId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// addMember calls are only valid between getTypeTable and createTypeMetatable, which open and
	/// finish the same table. The true flag on each property makes it an instance member.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Farm_open_landData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"consumeId",get_consumeId,set_consumeId,true);
		createTypeMetatable(l,constructor, typeof(Farm_open_landData),typeof(DataBase));
	}
}
