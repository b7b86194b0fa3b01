/*
 * Exposes Store_modelData to Lua through SLua. reg registers Read and Write as methods, ten fields
 * as get/set properties, a constructor, and DataBase as the parent type. Four setters take int
 * (goodsCount, refreshLimitCount, id, level) and six take string (__title, refreshConsumeIds,
 * refreshTime, __info, title, info). Each callback finds the object at Lua stack index 1 and its
 * argument at index 2, and returns the number of values it pushed. Any exception is turned into a
 * Lua error that carries the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Store_modelData : LuaObject {
	public Lua_Store_modelData() {
	}
	/// <summary>
	/// Ignores any Lua arguments and pushes a new Store_modelData, returning 1 for that single
	/// result. An exception from the constructor reaches the script as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try{
			Store_modelData o;
			o=new Store_modelData();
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
			Store_modelData self=(Store_modelData)checkSelf(l);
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
			Store_modelData self=(Store_modelData)checkSelf(l);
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
	static public int get_goodsCount(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			pushValue(l,self.goodsCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_goodsCount(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.goodsCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_refreshLimitCount(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			pushValue(l,self.refreshLimitCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_refreshLimitCount(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.refreshLimitCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get___title(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			pushValue(l,self.__title);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set___title(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.__title=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_refreshConsumeIds(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			pushValue(l,self.refreshConsumeIds);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_refreshConsumeIds(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.refreshConsumeIds=v;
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
			Store_modelData self=(Store_modelData)checkSelf(l);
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
			Store_modelData self=(Store_modelData)checkSelf(l);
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
	static public int get_refreshTime(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			pushValue(l,self.refreshTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_refreshTime(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.refreshTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_title(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			pushValue(l,self.title);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_title(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.title=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			Store_modelData self=(Store_modelData)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Every addMember between getTypeTable and createTypeMetatable attaches to the Store_modelData
	/// table. The name strings are the keys Lua code uses, so renaming one breaks scripts that use
	/// the old name.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Store_modelData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"goodsCount",get_goodsCount,set_goodsCount,true);
		addMember(l,"refreshLimitCount",get_refreshLimitCount,set_refreshLimitCount,true);
		addMember(l,"__title",get___title,set___title,true);
		addMember(l,"refreshConsumeIds",get_refreshConsumeIds,set_refreshConsumeIds,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"refreshTime",get_refreshTime,set_refreshTime,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"title",get_title,set_title,true);
		addMember(l,"info",get_info,set_info,true);
		// DataBase is given as the parent type so that lookups can reach DataBase's registered
		// members as well as those added above.
		createTypeMetatable(l,constructor, typeof(Store_modelData),typeof(DataBase));
	}
}
