/*
 * Binds CardgroupData for Lua through SLua. reg registers a constructor, Read, Write and get/set
 * pairs for six fields: id is Int32, while cardgroup, __cardgroupname, __tipscontent,
 * cardgroupname and tipscontent are strings. Lua property access and method calls reach the static
 * callbacks with the object in stack slot 1 and any new value in slot 2. Getters push one value;
 * setters, Read and Write push none. Every callback converts exceptions to Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_CardgroupData : LuaObject {
	/// <summary>
	/// Builds a new CardgroupData with its default constructor and returns it to Lua as one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CardgroupData o;
			o=new CardgroupData();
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
			// Read only forwards argument 2, checked as ReadData, to the object's own Read method.
			CardgroupData self=(CardgroupData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Nothing is pushed afterwards, so Lua receives no return value from Write.
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardgroup(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			pushValue(l,self.cardgroup);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardgroup(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.cardgroup=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __cardgroupname is a separate field from cardgroupname, with its own getter, setter and Lua
	/// key; reading one never touches the other here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___cardgroupname(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			pushValue(l,self.__cardgroupname);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setting g.__cardgroupname from Lua stores the String from slot 2 in the double-underscore
	/// field only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___cardgroupname(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__cardgroupname=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___tipscontent(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			pushValue(l,self.__tipscontent);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Like the other string setters, this one needs the value in slot 2 to convert to
	/// System.String before the field is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___tipscontent(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__tipscontent=v;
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
			CardgroupData self=(CardgroupData)checkSelf(l);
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
			CardgroupData self=(CardgroupData)checkSelf(l);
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
	/// <summary>
	/// Pushes the plain cardgroupname field; its double-underscore counterpart is reached through
	/// get___cardgroupname.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardgroupname(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			pushValue(l,self.cardgroupname);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardgroupname(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.cardgroupname=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_tipscontent(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			pushValue(l,self.tipscontent);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_tipscontent(IntPtr l) {
		try {
			CardgroupData self=(CardgroupData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.tipscontent=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Six properties are added, and the key strings, including the leading double underscores, are
	/// exactly the names Lua code must use.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"CardgroupData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"cardgroup",get_cardgroup,set_cardgroup,true);
		addMember(l,"__cardgroupname",get___cardgroupname,set___cardgroupname,true);
		addMember(l,"__tipscontent",get___tipscontent,set___tipscontent,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"cardgroupname",get_cardgroupname,set_cardgroupname,true);
		addMember(l,"tipscontent",get_tipscontent,set_tipscontent,true);
		// Finishes the type table with constructor as the creator and DataBase as the parent type,
		// so this call must stay last.
		createTypeMetatable(l,constructor, typeof(CardgroupData),typeof(DataBase));
	}
}
