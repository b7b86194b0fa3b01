/*
 * Exposes Wealth_god_buyData to Lua scripts through SLua. Each static callback takes the Lua
 * state, gets the instance from stack slot 1 with checkSelf, reads any argument from slot 2, and
 * returns the number of values it pushed. reg fills the type table with Read, Write and five
 * getter/setter pairs, then builds the metatable that ties in the constructor and the DataBase
 * parent. An exception in any callback is turned into a Lua error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Wealth_god_buyData : LuaObject {
	public Lua_Wealth_god_buyData() {
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Wealth_god_buyData o;
			o=new Wealth_god_buyData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// ToString puts the exception type, message and stack trace into the Lua error; the
			// return 0 that follows reports that nothing was pushed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			ReadData a1;
			// Slot 2 holds the argument because slot 1 is the object itself; a value of the wrong
			// type throws, and the catch below turns that into a Lua error.
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			// Read only changes the object, so no values go back to Lua.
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
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			WriteData a1;
			checkType<WriteData>(l,2,out a1);
			self.Write(a1);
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
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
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
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			int v;
			// Lua numbers are read as int here, so id, activityId, consumeDiamond and buyLevel all
			// need integer values.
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
	static public int get_activityId(IntPtr l) {
		try {
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			pushValue(l,self.activityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l) {
		try {
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.activityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_consumeDiamond(IntPtr l) {
		try {
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			pushValue(l,self.consumeDiamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_consumeDiamond(IntPtr l) {
		try {
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.consumeDiamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_buyLevel(IntPtr l) {
		try {
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			pushValue(l,self.buyLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_buyLevel(IntPtr l) {
		try {
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.buyLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_outputProbability(IntPtr l) {
		try {
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			pushValue(l,self.outputProbability);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_outputProbability(IntPtr l) {
		try {
			Wealth_god_buyData self=(Wealth_god_buyData)checkSelf(l);
			string v;
			// outputProbability is a string, unlike the four int fields, so Lua must pass text
			// here.
			checkType(l,2,out v);
			self.outputProbability=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Wealth_god_buyData");
		addMember(l,Read);
		addMember(l,Write);
		// Each property gets its getter and setter as a pair, and the true flag registers it as an
		// instance member.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"consumeDiamond",get_consumeDiamond,set_consumeDiamond,true);
		addMember(l,"buyLevel",get_buyLevel,set_buyLevel,true);
		addMember(l,"outputProbability",get_outputProbability,set_outputProbability,true);
		// The metatable is made last, after every member is in the type table; DataBase is named
		// as the parent type.
		createTypeMetatable(l,constructor, typeof(Wealth_god_buyData),typeof(DataBase));
	}
}
