/*
 * Exposes Strategos_equip_unlockData to Lua scripts through SLua as a constructor, Read and Write,
 * plus integer properties id and level. Each callback reads the object from stack slot 1 and any
 * argument from slot 2. reg places them under a metatable whose base is DataBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Strategos_equip_unlockData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Strategos_equip_unlockData o;
			o=new Strategos_equip_unlockData();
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
			Strategos_equip_unlockData self=(Strategos_equip_unlockData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj:Write(w), slot 2 holds w, which is converted to WriteData before self.Write runs on
	/// it; returns 0 since no result is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Strategos_equip_unlockData self=(Strategos_equip_unlockData)checkSelf(l);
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
			Strategos_equip_unlockData self=(Strategos_equip_unlockData)checkSelf(l);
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
			Strategos_equip_unlockData self=(Strategos_equip_unlockData)checkSelf(l);
			System.Int32 v;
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
			Strategos_equip_unlockData self=(Strategos_equip_unlockData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj.level = 4, checkType reads 4 from slot 2 as an Int32 and the field is overwritten.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			Strategos_equip_unlockData self=(Strategos_equip_unlockData)checkSelf(l);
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
	/// <summary>
	/// Opens the Strategos_equip_unlockData table, adds the two methods and two properties, then
	/// closes it with createTypeMetatable, which must come last.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Strategos_equip_unlockData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"level",get_level,set_level,true);
		createTypeMetatable(l,constructor, typeof(Strategos_equip_unlockData),typeof(DataBase));
	}
}
