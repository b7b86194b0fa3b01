/*
 * Binds ListPraise to Lua with a constructor and a read/write property for each field, in the same
 * pattern as the other protocol bindings. Each accessor finds the object in stack slot 1 through
 * checkSelf. Setters also read the new value from slot 2. Getters report one pushed result and
 * setters report none. reg registers the accessors under the name ListPraise and sets
 * Net.Package.ProtocolBase as the base type. Any exception is raised again as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ListPraise : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ListPraise o;
			o=new ListPraise();
			// Returns the new ListPraise to the script as the single value on the Lua stack.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Turns any failure while constructing the object into a Lua error that holds the
			// exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerName(IntPtr l) {
		try {
			// The object must be in slot 1; if checkSelf cannot get it, the exception goes to the
			// catch below.
			ListPraise self=(ListPraise)checkSelf(l);
			pushValue(l,self.playerName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l) {
		try {
			ListPraise self=(ListPraise)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.playerName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isPraise(IntPtr l) {
		try {
			ListPraise self=(ListPraise)checkSelf(l);
			pushValue(l,self.isPraise);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isPraise(IntPtr l) {
		try {
			ListPraise self=(ListPraise)checkSelf(l);
			System.Byte v;
			// isPraise is stored as a Byte rather than a bool, so the value at slot 2 is converted
			// to Byte and scripts read it back as a number.
			checkType(l,2,out v);
			self.isPraise=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l) {
		try {
			ListPraise self=(ListPraise)checkSelf(l);
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l) {
		try {
			ListPraise self=(ListPraise)checkSelf(l);
			System.Int32 v;
			// diamond is an Int32; the Lua value at slot 2 is read into that type before it is
			// assigned.
			checkType(l,2,out v);
			self.diamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_tili(IntPtr l) {
		try {
			ListPraise self=(ListPraise)checkSelf(l);
			pushValue(l,self.tili);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_tili(IntPtr l) {
		try {
			ListPraise self=(ListPraise)checkSelf(l);
			System.Int32 v;
			// tili is an Int32, read from slot 2 in the same way as diamond.
			checkType(l,2,out v);
			self.tili=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_time(IntPtr l) {
		try {
			ListPraise self=(ListPraise)checkSelf(l);
			pushValue(l,self.time);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_time(IntPtr l) {
		try {
			ListPraise self=(ListPraise)checkSelf(l);
			System.Int32 v;
			// time is an Int32 like the other numeric fields.
			checkType(l,2,out v);
			self.time=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ListPraise");
		// Each field is registered with its getter and setter, and true marks it as an instance
		// member.
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"isPraise",get_isPraise,set_isPraise,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		addMember(l,"tili",get_tili,set_tili,true);
		addMember(l,"time",get_time,set_time,true);
		// ListPraise gets constructor as its Lua constructor, and ProtocolBase becomes the parent
		// table for inherited members.
		createTypeMetatable(l,constructor, typeof(ListPraise),typeof(Net.Package.ProtocolBase));
	}
}
