/*
 * Binds War_god_logData to Lua through SLua, registering a constructor, Read and Write wrappers,
 * and getter and setter pairs for info and id. Each callback takes the instance from slot 1 and
 * any argument from slot 2, then returns its count of pushed values. Any exception becomes a Lua
 * error with the exception text.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_War_god_logData : LuaObject {
	public Lua_War_god_logData() : base() { }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try {
			War_god_logData o = new War_god_logData();

			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			War_god_logData self=(War_god_logData)checkSelf(l);
			ReadData a1;
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			War_god_logData self=(War_god_logData)checkSelf(l);
			WriteData a1;
			checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			War_god_logData self=(War_god_logData)checkSelf(l);
			// info reaches Lua as a plain string, and the single pushed value is reported by
			// returning 1.
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			War_god_logData self=(War_god_logData)checkSelf(l);
			string v;
			// Slot 2 is converted before the field is written, so a failed conversion leaves the
			// previous info intact.
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			War_god_logData self=(War_god_logData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			War_god_logData self=(War_god_logData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}

	static public void reg(IntPtr l) {
		getTypeTable(l,"War_god_logData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"info",get_info,set_info,true);
		addMember(l,"id",get_id,set_id,true);
		// Finishes the type after its members are attached, pairing the constructor with the Lua
		// type and naming DataBase as the parent type.
		createTypeMetatable(l,constructor, typeof(War_god_logData),typeof(DataBase));
	}
}
