/*
 * Lets Lua scripts create RationData objects, move them through ReadData and WriteData, and read
 * or assign five integer fields. Each wrapper is a static native callback that looks up its inputs
 * on the Lua stack, acts on the C# object, and reports how many values it pushed. reg installs all
 * of these into the RationData type table with DataBase as parent, and it has to run before
 * scripts use the type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_RationData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			RationData o;
			o=new RationData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception's ToString text becomes the Lua error message, so scripts and logs see
			// the C# stack trace as well as the message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			RationData self=(RationData)checkSelf(l);
			ReadData a1;
			// Reads its input from argument 2, which must be a ReadData, such as one built through
			// the ReadData constructor exposed to Lua.
			checkType(l,2,out a1);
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
			RationData self=(RationData)checkSelf(l);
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
			RationData self=(RationData)checkSelf(l);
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
			RationData self=(RationData)checkSelf(l);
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
	static public int get_max_rations(IntPtr l) {
		try {
			RationData self=(RationData)checkSelf(l);
			// max_rations is pushed as the Int32 stored on the object; this wrapper does no
			// clamping or conversion.
			pushValue(l,self.max_rations);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_max_rations(IntPtr l) {
		try {
			RationData self=(RationData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.max_rations=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_buy_times(IntPtr l) {
		try {
			RationData self=(RationData)checkSelf(l);
			pushValue(l,self.buy_times);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_buy_times(IntPtr l) {
		try {
			RationData self=(RationData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.buy_times=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vip(IntPtr l) {
		try {
			RationData self=(RationData)checkSelf(l);
			pushValue(l,self.vip);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vip(IntPtr l) {
		try {
			RationData self=(RationData)checkSelf(l);
			System.Int32 v;
			// A Lua value reaches vip only after checkType converts it to Int32. If the conversion
			// fails, a Lua error is raised and vip keeps its old value.
			checkType(l,2,out v);
			self.vip=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_recover_ration_time(IntPtr l) {
		try {
			RationData self=(RationData)checkSelf(l);
			pushValue(l,self.recover_ration_time);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_recover_ration_time(IntPtr l) {
		try {
			RationData self=(RationData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// recover_ration_time is stored as a plain Int32, and this binding attaches no unit to
			// it.
			self.recover_ration_time=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"RationData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"max_rations",get_max_rations,set_max_rations,true);
		addMember(l,"buy_times",get_buy_times,set_buy_times,true);
		addMember(l,"vip",get_vip,set_vip,true);
		// Every property here is registered with both a getter and a setter, so scripts may change
		// all five fields.
		addMember(l,"recover_ration_time",get_recover_ration_time,set_recover_ration_time,true);
		// Completes the type once all members are added. The constructor argument enables creation
		// from Lua, and DataBase becomes the parent type.
		createTypeMetatable(l,constructor, typeof(RationData),typeof(DataBase));
	}
}
