/*
 * Binds SDKPlatformParam to Lua: three URL query methods, seven read/write instance properties,
 * and a static read/write Instance property. Since no constructor is registered, scripts reach an
 * object only through Instance or through values handed over from C#. Instance wrappers take the
 * object from slot 1 via checkSelf and read any argument from slot 2. Each wrapper returns the
 * number of values it pushed. Exceptions are raised as Lua errors with the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SDKPlatformParam : LuaObject {
	/// <summary>
	/// Lua calls this with colon syntax, for example SDKPlatformParam.Instance:GetLaunchCdnUrl(),
	/// so the object sits in slot 1. If slot 1 is not a SDKPlatformParam, checkSelf or the cast
	/// throws and the catch reports it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetLaunchCdnUrl(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			var ret=self.GetLaunchCdnUrl();
			// The single result is pushed, and the return of 1 tells Lua to take it.
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Same pattern as GetLaunchCdnUrl: no arguments beyond self, one value returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetServerListUrl(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			var ret=self.GetServerListUrl();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Same pattern again, returning GetNotifyLoginServerUrl's result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetNotifyLoginServerUrl(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			var ret=self.GetNotifyLoginServerUrl();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the property from the object in slot 1 and pushes it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_GameId(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			pushValue(l,self.GameId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For an assignment obj.GameId = v, the object arrives in slot 1 and the new value in slot 2,
	/// so the value is read from index 2. A value that is not an Int32 is rejected before the
	/// assignment happens.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_GameId(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.GameId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_SdkId(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			pushValue(l,self.SdkId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// SdkId uses the same Int32 setter pattern as GameId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_SdkId(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.SdkId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_AppVersion(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			pushValue(l,self.AppVersion);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// AppVersion, Channel, Extra, SdkSeverUrl and Cdn are string properties. Their setters check
	/// slot 2 as System.String.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_AppVersion(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.AppVersion=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Channel(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			pushValue(l,self.Channel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Channel(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Channel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Extra(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			pushValue(l,self.Extra);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Extra(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Extra=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_SdkSeverUrl(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			pushValue(l,self.SdkSeverUrl);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_SdkSeverUrl(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.SdkSeverUrl=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Cdn(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			pushValue(l,self.Cdn);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Cdn(IntPtr l) {
		try {
			SDKPlatformParam self=(SDKPlatformParam)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.Cdn=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A static getter: there is no self, so it only pushes whatever SDKPlatformParam.Instance
	/// currently holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Instance(IntPtr l) {
		try {
			pushValue(l,SDKPlatformParam.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the static SDKPlatformParam.Instance with the object in slot 2, which later
	/// get_Instance calls return. The instance getters and setters above act on whichever object
	/// they are called on, not on Instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Instance(IntPtr l) {
		try {
			SDKPlatformParam v;
			checkType(l,2,out v);
			SDKPlatformParam.Instance=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// All three methods are plain addMember calls without the _s suffix, so they are registered as
	/// instance methods.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"SDKPlatformParam");
		addMember(l,GetLaunchCdnUrl);
		addMember(l,GetServerListUrl);
		addMember(l,GetNotifyLoginServerUrl);
		// The true flag marks GameId through Cdn as instance properties with both getter and
		// setter.
		addMember(l,"GameId",get_GameId,set_GameId,true);
		addMember(l,"SdkId",get_SdkId,set_SdkId,true);
		addMember(l,"AppVersion",get_AppVersion,set_AppVersion,true);
		addMember(l,"Channel",get_Channel,set_Channel,true);
		addMember(l,"Extra",get_Extra,set_Extra,true);
		addMember(l,"SdkSeverUrl",get_SdkSeverUrl,set_SdkSeverUrl,true);
		addMember(l,"Cdn",get_Cdn,set_Cdn,true);
		// The false flag makes Instance a static property on the SDKPlatformParam table.
		addMember(l,"Instance",get_Instance,set_Instance,false);
		// A null constructor leaves Lua no way to create a SDKPlatformParam itself.
		createTypeMetatable(l,null, typeof(SDKPlatformParam));
	}
}
