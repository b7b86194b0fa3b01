/*
 * Exposes Hp_resData to Lua through SLua, so scripts can construct it, call Read and Write, and
 * get or set bar_ph, res, grid_hp and id. Each callback receives the Lua state pointer, takes the
 * instance from stack slot 1 via checkSelf and any argument from slot 2 via checkType. The integer
 * it returns is the number of values pushed back to Lua. Any exception is turned into a Lua error
 * through luaL_error. reg must run once per state to publish these callbacks under the name
 * Hp_resData.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_Hp_resData : LuaObject {
	public Lua_Hp_resData() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Hp_resData o=new Hp_resData();
			pushValue(l,o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Hp_resData self = (Hp_resData)checkSelf(l);
			ReadData reader;
			checkType<ReadData>(l,2,out reader);
			self.Read(reader);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Hp_resData self = (Hp_resData)checkSelf(l);
			WriteData writer;
			checkType<WriteData>(l,2,out writer);
			self.Write(writer);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_bar_ph(IntPtr l) {
		try {
			Hp_resData self = (Hp_resData)checkSelf(l);
			pushValue(l,self.bar_ph);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_bar_ph(IntPtr l) {
		try {
			Hp_resData self = (Hp_resData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.bar_ph=v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_res(IntPtr l) {
		try {
			Hp_resData self = (Hp_resData)checkSelf(l);
			pushValue(l,self.res);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_res(IntPtr l) {
		try {
			Hp_resData self = (Hp_resData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.res=v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_grid_hp(IntPtr l) {
		try {
			Hp_resData self = (Hp_resData)checkSelf(l);
			pushValue(l,self.grid_hp);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_grid_hp(IntPtr l) {
		try {
			Hp_resData self = (Hp_resData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.grid_hp=v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Hp_resData self = (Hp_resData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Hp_resData self = (Hp_resData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The type table is opened first so the following addMember calls attach to it.
		getTypeTable(l,"Hp_resData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"bar_ph",get_bar_ph,set_bar_ph,true);
		addMember(l,"res",get_res,set_res,true);
		addMember(l,"grid_hp",get_grid_hp,set_grid_hp,true);
		addMember(l,"id",get_id,set_id,true);
		// Runs last, after every member is added, and names DataBase as the base type.
		createTypeMetatable(l,constructor, typeof(Hp_resData),typeof(DataBase));
	}
}
