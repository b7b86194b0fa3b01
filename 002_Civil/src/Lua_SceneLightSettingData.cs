/*
 * Exposes SceneLightSettingData to Lua: a no-argument constructor, Read and Write methods that
 * take a ReadData or WriteData object, and eight read/write instance fields. The fields mix types.
 * fogMode, id and isOpen are Int32, while name, fogColor, fogStar, fogEnd and ambientColor are
 * strings, so Lua must pass numbers for the first group and strings for the second. Wrappers take
 * the object from slot 1 and the argument or new value from slot 2. Each wrapper returns the count
 * of values it pushed, and exceptions become Lua errors. DataBase is given as parent type, so
 * lookups for a member not registered here go to that type's registrations.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SceneLightSettingData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			SceneLightSettingData o;
			o=new SceneLightSettingData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Forwards the ReadData in slot 2 to the object's Read. Nothing is pushed, so the call returns
	/// 0 to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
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
	/// Mirrors Read: the WriteData in slot 2 goes to Write, and no value comes back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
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
	static public int get_fogMode(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			pushValue(l,self.fogMode);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// fogMode is an Int32, so a string or other non-number in slot 2 throws before the field
	/// changes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_fogMode(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.fogMode=v;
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
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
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
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			System.String v;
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
	static public int get_fogColor(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			pushValue(l,self.fogColor);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// fogColor is stored as a System.String rather than a color type. Lua therefore sets it with a
	/// string value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_fogColor(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.fogColor=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_fogStar(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			pushValue(l,self.fogStar);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// fogStar and fogEnd are strings too, even though fogMode beside them is an integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_fogStar(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.fogStar=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_fogEnd(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			pushValue(l,self.fogEnd);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_fogEnd(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.fogEnd=v;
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
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// id uses the same Int32 check as fogMode.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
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
	static public int get_ambientColor(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			pushValue(l,self.ambientColor);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// ambientColor is held as a string, like fogColor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ambientColor(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.ambientColor=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isOpen(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			pushValue(l,self.isOpen);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// isOpen is an Int32 rather than a bool, so Lua must pass a number here and not true or false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isOpen(IntPtr l) {
		try {
			SceneLightSettingData self=(SceneLightSettingData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.isOpen=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable starts the SceneLightSettingData table. Read and Write are added as instance
	/// methods, and each field is added with its getter, its setter and the instance flag true.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"SceneLightSettingData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"fogMode",get_fogMode,set_fogMode,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"fogColor",get_fogColor,set_fogColor,true);
		addMember(l,"fogStar",get_fogStar,set_fogStar,true);
		addMember(l,"fogEnd",get_fogEnd,set_fogEnd,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"ambientColor",get_ambientColor,set_ambientColor,true);
		addMember(l,"isOpen",get_isOpen,set_isOpen,true);
		// Closes registration with the constructor and DataBase as parent type. It must follow
		// every addMember call above.
		createTypeMetatable(l,constructor, typeof(SceneLightSettingData),typeof(DataBase));
	}
}
