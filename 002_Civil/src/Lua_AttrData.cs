/*
 * Exposes AttrData objects to Lua through SLua. Lua can call Read and Write, and it can get and
 * set eight public fields: six int and two string. Every accessor gets its object with checkSelf
 * from stack slot 1. A setter reads its new value from slot 2 and stores it straight into the
 * field, with no checks on range or content. reg registers each member as an instance member, and
 * it names DataBase as the parent type.
 */
using System;
using LuaInterface;
using SLua;
using UnityEngine;
public class Lua_AttrData : LuaObject {
	public Lua_AttrData() {}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
		try {
			// The object is created with default field values, and any arguments passed from Lua
			// are ignored.
			AttrData o=new AttrData();
			pushValue(l,o);
		        return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Read(IntPtr l) {
		try {
			// If the receiver is some other type, the cast throws, and the catch reports the
			// failure as a Lua error.
			AttrData self=(AttrData)checkSelf(l);
			ReadData a1;
			// The ReadData argument comes from slot 2, after the receiver. Read returns nothing,
			// so 0 results are reported.
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int Write(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			WriteData a1;
			// This has the same layout as Read: the WriteData comes from slot 2, and nothing is
			// pushed back to Lua.
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_model_id(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			// This pushes a copy of the int, so if Lua changes the value it gets, model_id is
			// unchanged until set_model_id is called.
			pushValue(l,self.model_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_model_id(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			int v;
			// If checkType throws while reading slot 2, the assignment below never runs, so
			// model_id keeps its old value.
			checkType(l,2,out v);
			self.model_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_star(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_star(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_vi(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			pushValue(l,self.vi);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_vi(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.vi=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_attributes(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			pushValue(l,self.attributes);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_attributes(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			string v;
			// Unlike the int fields, attributes takes a string from slot 2. The text is stored as
			// given and is not parsed.
			checkType(l,2,out v);
			self.attributes=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_wd(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			pushValue(l,self.wd);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_wd(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.wd=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_effects(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			pushValue(l,self.effects);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_effects(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			string v;
			// Like attributes, effects is stored as a raw string, with no check on its content.
			checkType(l,2,out v);
			self.effects=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_special(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			pushValue(l,self.special);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_special(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.special=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int get_id(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static public int set_id(IntPtr l) {
		try {
			AttrData self=(AttrData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
		}
		return 0;
	}
	/// <summary>
	/// Each field gets both a getter and a setter, and true marks every member as an instance
	/// member, which matches the checkSelf calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"AttrData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"model_id",get_model_id,set_model_id,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"vi",get_vi,set_vi,true);
		addMember(l,"attributes",get_attributes,set_attributes,true);
		addMember(l,"wd",get_wd,set_wd,true);
		addMember(l,"effects",get_effects,set_effects,true);
		addMember(l,"special",get_special,set_special,true);
		addMember(l,"id",get_id,set_id,true);
		// DataBase is passed as the parent type, so this metatable is registered with AttrData's
		// base class.
		createTypeMetatable(l,constructor, typeof(AttrData),typeof(DataBase));
	}
}
