/*
 * Binds Rank_activityData to Lua through SLua, following the same pattern: reg registers Read,
 * Write and the int properties id and output_id. Each callback takes its object from slot 1 and
 * any argument from slot 2, and it turns exceptions into Lua errors.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Rank_activityData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Rank_activityData o;
			o=new Rank_activityData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Needs colon syntax, as in rec:Read(rd), so that the record lands in slot 1 and the ReadData
	/// lands in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Rank_activityData self=(Rank_activityData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Rank_activityData self=(Rank_activityData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Rank_activityData self=(Rank_activityData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A value in slot 2 that does not convert to int throws before the assignment, leaving id
	/// unchanged and raising a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Rank_activityData self=(Rank_activityData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_output_id(IntPtr l) {
		try {
			Rank_activityData self=(Rank_activityData)checkSelf(l);
			pushValue(l,self.output_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_output_id(IntPtr l) {
		try {
			Rank_activityData self=(Rank_activityData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.output_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Only id and output_id are exposed as properties. Other fields of the type stay hidden from
	/// Lua unless they come through DataBase, the registered parent.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Rank_activityData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"output_id",get_output_id,set_output_id,true);
		createTypeMetatable(l,constructor, typeof(Rank_activityData),typeof(DataBase));
	}
}
