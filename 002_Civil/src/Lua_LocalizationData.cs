/*
 * Binds LocalizationData to Lua. Scripts can construct a record, call Read and Write with a
 * ReadData or WriteData argument, and get or set two string fields and one integer field. Each
 * callback gets the object from stack slot 1 with checkSelf and reads any argument or new value
 * from slot 2. It returns 1 when it pushes a value and 0 when it does not. reg registers
 * everything under the name LocalizationData with DataBase as the base type, and any exception
 * inside a callback becomes a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_LocalizationData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			LocalizationData o;
			o=new LocalizationData();
			// The constructed object is returned to Lua as one value on the stack.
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
			LocalizationData self=(LocalizationData)checkSelf(l);
			ReadData a1;
			// The ReadData comes from slot 2, after the object in slot 1.
			checkType(l,2,out a1);
			self.Read(a1);
			// No value is pushed back, so the script gets no results from Read.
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
			LocalizationData self=(LocalizationData)checkSelf(l);
			WriteData a1;
			// Reads the WriteData from slot 2 and passes it to the object's Write.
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
	static public int get_name(IntPtr l) {
		try {
			LocalizationData self=(LocalizationData)checkSelf(l);
			// Pushes name as a single string result.
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			LocalizationData self=(LocalizationData)checkSelf(l);
			System.String v;
			// name is a string; the value at slot 2 is read as System.String.
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_content(IntPtr l) {
		try {
			LocalizationData self=(LocalizationData)checkSelf(l);
			pushValue(l,self.content);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_content(IntPtr l) {
		try {
			LocalizationData self=(LocalizationData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Replaces content with the string from slot 2.
			self.content=v;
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
			LocalizationData self=(LocalizationData)checkSelf(l);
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
			LocalizationData self=(LocalizationData)checkSelf(l);
			System.Int32 v;
			// id is read as an Int32 before it is stored.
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
		getTypeTable(l,"LocalizationData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"content",get_content,set_content,true);
		addMember(l,"id",get_id,set_id,true);
		// DataBase becomes the parent table, so members it binds are reachable from
		// LocalizationData objects.
		createTypeMetatable(l,constructor, typeof(LocalizationData),typeof(DataBase));
	}
}
