/*
 * Binds CruciataEnemyData to Lua via SLua so scripts can create instances, run Read and Write, and
 * read or write its id, quality, iconId, star and four text fields. Each callback works the same
 * way: it pulls the instance from Lua stack slot 1, converts the value in slot 2 where one is
 * needed, touches the C# member, and returns how many values it pushed. A thrown exception is
 * raised to Lua as an error with its text instead of escaping into native code. Both the
 * double-underscore fields __name and __info and the plain name and info are exposed, each as its
 * own property. reg must run once on the Lua state before Lua can use the type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_CruciataEnemyData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CruciataEnemyData o;
			o=new CruciataEnemyData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// This catch returns 0 and pushes nothing; the error text comes from e.ToString(),
			// which includes the exception type and stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// A receiver that is not a CruciataEnemyData makes the cast throw, which the catch
			// reports to Lua.
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			// Read changes the object in place, so no value is returned to Lua.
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
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Write takes a WriteData from slot 2 and returns nothing to Lua, just like Read.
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
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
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
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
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
	static public int get___name(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			// Pushes the __name string as it is; this property is separate from name, which has
			// its own getter and setter further down.
			pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			System.String v;
			// The value is converted to System.String from slot 2 before it is stored in __name.
			checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___info(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			// __info has its own accessor, apart from info, so reading one does not read the
			// other.
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___info(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			System.String v;
			// The string for __info comes from slot 2; a value that can't convert throws before
			// the assignment.
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			pushValue(l,self.quality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			System.Int32 v;
			// quality is stored only if slot 2 converts to Int32; otherwise the field keeps its
			// old value and Lua gets an error.
			checkType(l,2,out v);
			self.quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			System.Int32 v;
			// The iconId setter follows the same pattern: an Int32 from slot 2, and no values
			// returned.
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			System.Int32 v;
			// star uses the same Int32 conversion as the other numeric setters.
			checkType(l,2,out v);
			self.star=v;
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
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			// name is read straight from the field and pushed as a Lua string.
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
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			System.String v;
			// The value stored in name comes from slot 2 and is not linked to __name in this
			// binding.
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
	static public int get_info(IntPtr l) {
		try {
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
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
			CruciataEnemyData self=(CruciataEnemyData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// info is assigned from slot 2 separately from __info.
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Opens the Lua type table under the C# class name, then adds Read and Write as methods
		// and all eight fields as read/write instance properties.
		getTypeTable(l,"CruciataEnemyData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"__name",get___name,set___name,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"info",get_info,set_info,true);
		// Links the type to constructor and names DataBase as its base type; this call finishes
		// the registration started by getTypeTable.
		createTypeMetatable(l,constructor, typeof(CruciataEnemyData),typeof(DataBase));
	}
}
