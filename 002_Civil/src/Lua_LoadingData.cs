/*
 * Makes LoadingData records usable from Lua. Scripts can construct one, call Read or Write, and
 * get or set its fields directly. Read and Write take a ReadData or WriteData object from the
 * stack and pass it to the object's own method of the same name. reg attaches every member to the
 * LoadingData type table and builds the metatable with DataBase as the base type. Every callback
 * gets the object from slot 1 with checkSelf, takes any argument from slot 2, and turns exceptions
 * into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_LoadingData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			LoadingData o;
			o=new LoadingData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			LoadingData self=(LoadingData)checkSelf(l);
			ReadData a1;
			// With colon-call syntax, slot 1 holds the LoadingData itself, so the ReadData
			// argument comes from slot 2.
			checkType(l,2,out a1);
			self.Read(a1);
			// Read's work happens on the C# object; nothing is pushed back, so the call yields no
			// results in Lua.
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
			LoadingData self=(LoadingData)checkSelf(l);
			WriteData a1;
			// The WriteData argument is taken from slot 2 in the same way as Read's ReadData.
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
			LoadingData self=(LoadingData)checkSelf(l);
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
			LoadingData self=(LoadingData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// id is an Int32 field; the value at slot 2 is converted before it is stored.
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_bg(IntPtr l) {
		try {
			LoadingData self=(LoadingData)checkSelf(l);
			pushValue(l,self.bg);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_bg(IntPtr l) {
		try {
			LoadingData self=(LoadingData)checkSelf(l);
			System.String v;
			// bg is a string, so the value at slot 2 is read as System.String.
			checkType(l,2,out v);
			self.bg=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			LoadingData self=(LoadingData)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			LoadingData self=(LoadingData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// type is stored as a plain Int32, so scripts assign and read a number here.
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardid(IntPtr l) {
		try {
			LoadingData self=(LoadingData)checkSelf(l);
			pushValue(l,self.cardid);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardid(IntPtr l) {
		try {
			LoadingData self=(LoadingData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// cardid is an Int32 read from slot 2.
			self.cardid=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_infoid(IntPtr l) {
		try {
			LoadingData self=(LoadingData)checkSelf(l);
			pushValue(l,self.infoid);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_infoid(IntPtr l) {
		try {
			LoadingData self=(LoadingData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// infoid is an Int32 and uses the same conversion as cardid.
			self.infoid=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"LoadingData");
		// Read and Write are registered by delegate as instance methods, unlike the named
		// properties below, which each take a getter and setter pair.
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"bg",get_bg,set_bg,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"cardid",get_cardid,set_cardid,true);
		addMember(l,"infoid",get_infoid,set_infoid,true);
		// DataBase is set as the parent, so Lua lookups fall back to its bindings for members not
		// listed here.
		createTypeMetatable(l,constructor, typeof(LoadingData),typeof(DataBase));
	}
}
