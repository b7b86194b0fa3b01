/*
 * Connects Growth_fund_configData to Lua: construction, Read and Write passthroughs, and get/set
 * pairs for five ints (id, activityId, vipLimit, consumeId, levelUpLimit). Each call takes the
 * target object from the first stack slot; setters and Read/Write take their argument from the
 * second. Results are pushed and counted in the return value, and exceptions are raised as Lua
 * errors. reg must register the type on a state before scripts can use it.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Growth_fund_configData : LuaObject {
	/// <summary>
	/// Pushes a new default instance and returns 1; any exception during construction becomes a Lua
	/// error instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Growth_fund_configData o;
			o=new Growth_fund_configData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// As obj:Read(r), slot 1 holds obj and slot 2 holds r; the object's Read fills it, and 0
	/// values go back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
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
	/// As obj:Write(w), the WriteData in slot 2 is passed to the object's Write; 0 is returned
	/// since nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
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
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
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
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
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
	static public int get_activityId(IntPtr l) {
		try {
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
			pushValue(l,self.activityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l) {
		try {
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.activityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_vipLimit(IntPtr l) {
		try {
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
			pushValue(l,self.vipLimit);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_vipLimit(IntPtr l) {
		try {
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.vipLimit=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_consumeId(IntPtr l) {
		try {
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
			pushValue(l,self.consumeId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_consumeId(IntPtr l) {
		try {
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consumeId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_levelUpLimit(IntPtr l) {
		try {
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
			pushValue(l,self.levelUpLimit);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_levelUpLimit(IntPtr l) {
		try {
			Growth_fund_configData self=(Growth_fund_configData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.levelUpLimit=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must open the table before the addMember calls, and createTypeMetatable must
	/// finish it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Growth_fund_configData");
		addMember(l,Read);
		addMember(l,Write);
		// The true flag registers id and the four properties after it as instance properties, each
		// backed by its getter and setter.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"vipLimit",get_vipLimit,set_vipLimit,true);
		addMember(l,"consumeId",get_consumeId,set_consumeId,true);
		addMember(l,"levelUpLimit",get_levelUpLimit,set_levelUpLimit,true);
		// Attaches constructor and names DataBase as the parent type, so lookups can fall through
		// to the DataBase binding.
		createTypeMetatable(l,constructor, typeof(Growth_fund_configData),typeof(DataBase));
	}
}
