/*
 * Exposes the RankData record to Lua scripts through SLua: reg builds a Lua type named RankData
 * whose Read and Write methods and eleven field properties each dispatch to one static callback
 * here. Every callback takes the Lua state, reads the target object with checkSelf from stack slot
 * 1 and any argument with checkType from slot 2, acts on the C# object, and returns how many
 * values it left on the Lua stack. Getters push one value and return 1, while setters and the Read
 * and Write forwarders return 0. Any exception becomes a Lua error carrying the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_RankData : LuaObject {
	/// <summary>
	/// Runs when Lua constructs a RankData: it makes a new instance and pushes it as the single
	/// result, which is why it returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			RankData o;
			o=new RankData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error reports the exception text as a Lua error in the calling script, so a
			// failure inside the callback reaches the script rather than passing silently.
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Hands the ReadData in slot 2 to RankData.Read. A script call rank:Read(rd) puts rank in slot
	/// 1 and rd in slot 2; a dot call rank.Read(rd) would put rd in slot 1, the cast to RankData
	/// would fail, and the script would get a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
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
	/// <summary>
	/// Mirrors Read: passes the WriteData from slot 2 to RankData.Write and leaves nothing on the
	/// stack for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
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
	/// <summary>
	/// __description and description are bound to separate fields, so a script that writes one
	/// leaves the other as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get___description(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.__description);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For obj.__description = 'x', the call arrives with obj in slot 1 and 'x' in slot 2, and that
	/// string is stored as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set___description(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.__description=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_min_rank(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.min_rank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkType reads slot 2 as an int. A value it cannot convert throws before the assignment, so
	/// the catch raises a Lua error and min_rank keeps its old value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_min_rank(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.min_rank=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_max_rank(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.max_rank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Nothing here ties max_rank to min_rank: a script may set max_rank to 3 while min_rank is 5,
	/// and both values are stored as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_max_rank(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.max_rank=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// As with __description, __info and info are distinct fields, each with its own getter and
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_distance_id(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.distance_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_distance_id(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.distance_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_basis(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.basis);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_basis(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.basis=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_icon_id(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.icon_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_icon_id(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.icon_id=v;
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
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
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
	static public int get_description(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.description);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_description(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.description=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			RankData self=(RankData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Builds the RankData Lua type. getTypeTable opens the table, each addMember adds a method or
	/// a named property with its getter and setter, and createTypeMetatable finishes the type, so
	/// every addMember call has to stay between those two.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"RankData");
		addMember(l,Read);
		addMember(l,Write);
		// Each string is the key scripts use to reach the property. Renaming a string changes the
		// name Lua sees without touching the C# field behind it.
		addMember(l,"__description",get___description,set___description,true);
		addMember(l,"min_rank",get_min_rank,set_min_rank,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"max_rank",get_max_rank,set_max_rank,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"distance_id",get_distance_id,set_distance_id,true);
		addMember(l,"basis",get_basis,set_basis,true);
		addMember(l,"icon_id",get_icon_id,set_icon_id,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"description",get_description,set_description,true);
		addMember(l,"info",get_info,set_info,true);
		// constructor becomes what Lua calls to create a RankData, and DataBase is registered as
		// the parent type, so its members stay reachable from scripts.
		createTypeMetatable(l,constructor, typeof(RankData),typeof(DataBase));
	}
}
