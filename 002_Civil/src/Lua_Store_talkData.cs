/*
 * Exposes Store_talkData to Lua through SLua. reg registers Read and Write as methods, the int id
 * and the strings __talk and talk as get/set properties, a constructor, and DataBase as the parent
 * type. Each callback reads the object from Lua stack index 1 and any argument from index 2. It
 * returns how many values it pushed and reports exceptions to Lua as Lua errors.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Store_talkData : LuaObject {
	public Lua_Store_talkData() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try{
			Store_talkData o;
			o=new Store_talkData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Store_talkData self=(Store_talkData)checkSelf(l);
			ReadData a1;
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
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
			Store_talkData self=(Store_talkData)checkSelf(l);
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
	static public int get___talk(IntPtr l) {
		try {
			Store_talkData self=(Store_talkData)checkSelf(l);
			pushValue(l,self.__talk);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set___talk(IntPtr l) {
		try {
			Store_talkData self=(Store_talkData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.__talk=v;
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
			Store_talkData self=(Store_talkData)checkSelf(l);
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
			Store_talkData self=(Store_talkData)checkSelf(l);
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
	static public int get_talk(IntPtr l) {
		try {
			Store_talkData self=(Store_talkData)checkSelf(l);
			pushValue(l,self.talk);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_talk(IntPtr l) {
		try {
			Store_talkData self=(Store_talkData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.talk=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Members must be added between getTypeTable and createTypeMetatable. Each name string is the
	/// key Lua code uses to reach the getter and setter beside it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Store_talkData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"__talk",get___talk,set___talk,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"talk",get_talk,set_talk,true);
		createTypeMetatable(l,constructor, typeof(Store_talkData),typeof(DataBase));
	}
}
