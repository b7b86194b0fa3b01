/*
 * Exposes Function_openData objects to Lua scripts through SLua. Each static callback receives the
 * native Lua state pointer, pulls its arguments off the Lua stack, calls into the C# object and
 * pushes any result back. Instance callbacks take the object from stack slot 1 and their argument
 * from slot 2, and each one returns the count of values it pushed. reg must run against a Lua
 * state before scripts can use the type; it publishes Read, Write and six read-write fields, with
 * DataBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Function_openData : LuaObject {
	/// <summary>
	/// Runs when a script calls the type as a constructor, for example Function_openData(). It
	/// builds an object with the parameterless constructor, pushes it, and returns 1 so Lua sees
	/// exactly that one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Function_openData o;
			o=new Function_openData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any managed exception, including a failed cast or argument conversion, becomes a Lua
			// error whose message is the exception's full ToString text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A call such as obj:Read(r) places obj in slot 1 and r in slot 2. The cast throws if slot 1
	/// is not a Function_openData. Returning 0 gives the script no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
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
	/// Same shape as Read, but forwards a WriteData from slot 2 to the object's Write.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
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
			Function_openData self=(Function_openData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// An assignment such as obj.id = 7 arrives with obj in slot 1 and 7 in slot 2. The value is
	/// converted to Int32 before it replaces the field, and nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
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
	static public int get_condition(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
			pushValue(l,self.condition);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_condition(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
			// condition and info are read from slot 2 as System.String; the other four fields are
			// Int32.
			System.String v;
			checkType(l,2,out v);
			self.condition=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_postType(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
			pushValue(l,self.postType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_postType(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.postType=v;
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
			Function_openData self=(Function_openData)checkSelf(l);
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
			Function_openData self=(Function_openData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_index(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
			pushValue(l,self.index);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_index(IntPtr l) {
		try {
			Function_openData self=(Function_openData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.index=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table named Function_openData, and each addMember attaches a callback
	/// or a getter/setter pair to it. The true flag registers the properties as instance members,
	/// reached through an object rather than the type table.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Function_openData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"condition",get_condition,set_condition,true);
		addMember(l,"info",get_info,set_info,true);
		addMember(l,"postType",get_postType,set_postType,true);
		addMember(l,"type",get_type,set_type,true);
		addMember(l,"index",get_index,set_index,true);
		// Passing typeof(DataBase) as the parent lets Lua find inherited members on the registered
		// DataBase type. constructor becomes the function called to create instances.
		createTypeMetatable(l,constructor, typeof(Function_openData),typeof(DataBase));
	}
}
