/*
 * Exposes Growth_fund_taskData to Lua through SLua. reg builds the type table and attaches Read,
 * Write and the level, outputId and id properties. It then makes the metatable with constructor as
 * the Lua-side constructor and DataBase as the parent type. Every callback takes the Lua state and
 * fetches the target object from slot 1 with checkSelf. It reads any further argument from slot 2
 * onward and returns how many values it pushed. Exceptions are reported to Lua as errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Growth_fund_taskData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Growth_fund_taskData o;
			o=new Growth_fund_taskData();
			// The new object is the single value left for Lua, which is why the method returns 1.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Reports the failure to the calling Lua script as an error carrying the exception's
			// full text, stack trace included.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Growth_fund_taskData self=(Growth_fund_taskData)checkSelf(l);
			ReadData a1;
			// Slot 1 is the object checkSelf matched, so the ReadData argument is taken from slot
			// 2; nothing is pushed back, hence return 0.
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
			Growth_fund_taskData self=(Growth_fund_taskData)checkSelf(l);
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
	static public int get_level(IntPtr l) {
		try {
			Growth_fund_taskData self=(Growth_fund_taskData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			Growth_fund_taskData self=(Growth_fund_taskData)checkSelf(l);
			System.Int32 v;
			// The assigned value arrives in slot 2 after the object and is converted to Int32
			// before being stored in the field.
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_outputId(IntPtr l) {
		try {
			Growth_fund_taskData self=(Growth_fund_taskData)checkSelf(l);
			pushValue(l,self.outputId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_outputId(IntPtr l) {
		try {
			Growth_fund_taskData self=(Growth_fund_taskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.outputId=v;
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
			Growth_fund_taskData self=(Growth_fund_taskData)checkSelf(l);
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
			Growth_fund_taskData self=(Growth_fund_taskData)checkSelf(l);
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
	static public void reg(IntPtr l) {
		getTypeTable(l,"Growth_fund_taskData");
		addMember(l,Read);
		addMember(l,Write);
		// The trailing true registers these as instance properties, so a Lua read or write of
		// obj.level is routed to get_level or set_level.
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"id",get_id,set_id,true);
		// Must run after every addMember call, since it completes the table opened by
		// getTypeTable; naming DataBase as parent lets Lua reach members bound for that type too.
		createTypeMetatable(l,constructor, typeof(Growth_fund_taskData),typeof(DataBase));
	}
}
