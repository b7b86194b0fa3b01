/*
 * Exposes CommonData to Lua through SLua: a constructor, Read and Write, and getter/setter pairs
 * for __val, id and val, registered under the name CommonData with DataBase as the base type. Each
 * callback takes the instance from stack slot 1 and any argument from slot 2, returns how many
 * values it pushed, and reports any exception as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
using Object = UnityEngine.Object;
public class Lua_CommonData : LuaObject {
	public Lua_CommonData() {
	}

	/// <summary>
	/// Pushes a new default CommonData as the single result; Lua arguments are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CommonData o;
			o=new CommonData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Passes a ReadData from slot 2 to Read and returns no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			CommonData self=(CommonData)checkSelf(l);
			ReadData data;
			checkType<ReadData>(l,2,out data);
			self.Read(data);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			CommonData self=(CommonData)checkSelf(l);
			WriteData data;
			checkType<WriteData>(l,2,out data);
			self.Write(data);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// __val and val are separate string fields, each bound with its own accessor pair, so writing
	/// one does not change the other from Lua's side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get___val(IntPtr l) {
		try {
			CommonData self=(CommonData)checkSelf(l);
			pushValue(l,self.__val);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set___val(IntPtr l) {
		try {
			CommonData self=(CommonData)checkSelf(l);
			string v;
			// Reads the new value from slot 2 as a string; a wrong object in slot 1 makes the cast
			// above throw, which ends in the catch.
			checkType(l,2,out v);
			self.__val=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			CommonData self=(CommonData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			CommonData self=(CommonData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_val(IntPtr l) {
		try {
			CommonData self=(CommonData)checkSelf(l);
			pushValue(l,self.val);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_val(IntPtr l) {
		try {
			CommonData self=(CommonData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.val=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The registration calls must keep this order, since the members are added to the table
	/// getTypeTable opens and createTypeMetatable completes.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"CommonData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"__val",get___val,set___val,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"val",get_val,set_val,true);
		// DataBase as the base type lets lookups missing here fall through to its bindings.
		createTypeMetatable(l,constructor, typeof(CommonData),typeof(DataBase));
	}
}
