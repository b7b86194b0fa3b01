/*
 * Exposes Loading_card_infoData to Lua with a constructor, Read and Write, and read/write access
 * to nine fields. One field is an Int32 and the rest are strings. The double-underscore fields and
 * the plain fields of similar names are separate members, each with its own getter and setter
 * pair, and writing one does not change the other here. reg registers them all on the
 * Loading_card_infoData type table, with DataBase as the base type. Every callback gets the object
 * from slot 1 and reports how many values it pushed. Exceptions are raised again as Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Loading_card_infoData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Loading_card_infoData o;
			o=new Loading_card_infoData();
			// Pushes the newly built object as the single result of the Lua constructor call.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception from construction becomes a Lua error that carries the exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			ReadData a1;
			// The ReadData argument comes from slot 2 because slot 1 is the object the method is
			// called on.
			checkType(l,2,out a1);
			self.Read(a1);
			// Nothing is pushed, so the Lua call returns no values.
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
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			WriteData a1;
			// The WriteData argument is read from slot 2 before the object's own Write is called
			// with it.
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
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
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
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// id is the only integer field in this binding and is read as Int32.
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___location(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			// Pushes the current __location string; this is a separate field from location.
			pushValue(l,self.__location);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___location(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			System.String v;
			// __location is assigned the string at slot 2; location is left unchanged.
			checkType(l,2,out v);
			self.__location=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___locationinfo(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			// Pushes __locationinfo as one result.
			pushValue(l,self.__locationinfo);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___locationinfo(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Stores the slot 2 string into __locationinfo only.
			self.__locationinfo=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___skills(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			// Pushes __skills, which is independent of skills.
			pushValue(l,self.__skills);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___skills(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Stores the slot 2 string into __skills.
			self.__skills=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___skillinfo(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			// Pushes __skillinfo as a single string result.
			pushValue(l,self.__skillinfo);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___skillinfo(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Stores the slot 2 string into __skillinfo.
			self.__skillinfo=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_location(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			// Pushes the plain location field, which is a different member from __location.
			pushValue(l,self.location);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_location(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Writes location only; __location keeps its own value.
			self.location=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_locationinfo(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			pushValue(l,self.locationinfo);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_locationinfo(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Stores the slot 2 string into locationinfo.
			self.locationinfo=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_skills(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			pushValue(l,self.skills);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_skills(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Stores the slot 2 string into skills; __skills is unaffected.
			self.skills=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_skillinfo(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			pushValue(l,self.skillinfo);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_skillinfo(IntPtr l) {
		try {
			Loading_card_infoData self=(Loading_card_infoData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// Stores the slot 2 string into skillinfo.
			self.skillinfo=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Loading_card_infoData");
		// Read and Write go on the type table as instance methods before the field properties.
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		// The Lua-visible names keep their double underscores, so scripts must use exactly
		// __location and the other prefixed names.
		addMember(l,"__location",get___location,set___location,true);
		addMember(l,"__locationinfo",get___locationinfo,set___locationinfo,true);
		addMember(l,"__skills",get___skills,set___skills,true);
		addMember(l,"__skillinfo",get___skillinfo,set___skillinfo,true);
		addMember(l,"location",get_location,set_location,true);
		addMember(l,"locationinfo",get_locationinfo,set_locationinfo,true);
		addMember(l,"skills",get_skills,set_skills,true);
		addMember(l,"skillinfo",get_skillinfo,set_skillinfo,true);
		// Builds the metatable with constructor and with DataBase as the parent for inherited
		// lookups.
		createTypeMetatable(l,constructor, typeof(Loading_card_infoData),typeof(DataBase));
	}
}
