/*
 * Exposes SDKClass instances to Lua, to be called as obj:Name(...). The bound methods take one of
 * three shapes: no arguments, one argument at slot 2 (a string, or a Boolean for Push), or Pay's
 * string plus int. Only IsOpenUserInterface and OnLaunchData push a result back. One property,
 * userName, is writable; the other three are read-only. The metatable's parent is
 * SingletonMono<SDKClass>, so members bound for that base also resolve on SDKClass objects.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SDKClass : LuaObject {
	/// <summary>
	/// Lua calling SDKClass() gets an object built with new SDKClass(), separate from any instance
	/// reached through the parent type's members.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			SDKClass o;
			o=new SDKClass();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Methods without arguments read only self from slot 1; any extra Lua arguments are ignored
	/// because nothing reads them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Initialize(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.Initialize();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Login(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.Login();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnOtherParams(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.OnOtherParams(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnLogin(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.OnLogin(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int LocalNotification(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.LocalNotification();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Pay reads a string from slot 2 and an Int32 from slot 3. Both are checked before Pay runs,
	/// so a bad second argument stops the call without entering Pay.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Pay(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.Pay(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnPay(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.OnPay(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CDN(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.CDN();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnCDN(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.OnCDN(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Notice(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.Notice();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnUserInterface(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.OnUserInterface(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Returns 1 because the method's result is pushed, making it the return value of the Lua call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int IsOpenUserInterface(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.IsOpenUserInterface(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnNotice(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.OnNotice(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Logout(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.Logout();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SwitchAccount(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.SwitchAccount();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnLogout(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.OnLogout(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Exit(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.Exit();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int BBS(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.BBS();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int UserCenter(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.UserCenter();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GM(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.GM();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Share(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			self.Share();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Push takes a Boolean at slot 2, unlike the other one-argument methods here, which all take a
	/// string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Push(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.Push(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int UpdateApp(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.UpdateApp(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnExit(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.OnExit(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnMaskWord(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.OnMaskWord(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Like IsOpenUserInterface, this callback pushes the method's result and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnLaunchData(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			var ret=self.OnLaunchData(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// userName is the only SDKClass property here with a setter, so it is the only one Lua can
	/// assign.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_userName(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			pushValue(l,self.userName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_userName(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.userName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// LauchRequestUrl, ServerResUrl and IsSdkLoginSuccess have getters only; reg passes null for
	/// their setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_LauchRequestUrl(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			pushValue(l,self.LauchRequestUrl);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ServerResUrl(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			pushValue(l,self.ServerResUrl);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_IsSdkLoginSuccess(IntPtr l) {
		try {
			SDKClass self=(SDKClass)checkSelf(l);
			pushValue(l,self.IsSdkLoginSuccess);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Methods are registered under their callback names, and properties are registered between
	/// getTypeTable and createTypeMetatable.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"SDKClass");
		addMember(l,Initialize);
		addMember(l,Login);
		addMember(l,OnOtherParams);
		addMember(l,OnLogin);
		addMember(l,LocalNotification);
		addMember(l,Pay);
		addMember(l,OnPay);
		addMember(l,CDN);
		addMember(l,OnCDN);
		addMember(l,Notice);
		addMember(l,OnUserInterface);
		addMember(l,IsOpenUserInterface);
		addMember(l,OnNotice);
		addMember(l,Logout);
		addMember(l,SwitchAccount);
		addMember(l,OnLogout);
		addMember(l,Exit);
		addMember(l,BBS);
		addMember(l,UserCenter);
		addMember(l,GM);
		addMember(l,Share);
		addMember(l,Push);
		addMember(l,UpdateApp);
		addMember(l,OnExit);
		addMember(l,OnMaskWord);
		addMember(l,OnLaunchData);
		addMember(l,"userName",get_userName,set_userName,true);
		// A null setter leaves these three properties without any Lua write path.
		addMember(l,"LauchRequestUrl",get_LauchRequestUrl,null,true);
		addMember(l,"ServerResUrl",get_ServerResUrl,null,true);
		addMember(l,"IsSdkLoginSuccess",get_IsSdkLoginSuccess,null,true);
		// The SingletonMono<SDKClass> parent lets base-type members resolve on SDKClass objects.
		createTypeMetatable(l,constructor, typeof(SDKClass),typeof(SingletonMono<SDKClass>));
	}
}
