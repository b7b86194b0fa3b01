/*
 * Binds the static NetService API to Lua. The _s callbacks forward listener registration, sending
 * and connecting, and the set_ callbacks let Lua replace, extend or shrink the static delegate
 * hooks. Static callbacks have no self, so their arguments begin at stack slot 1, while property
 * setters take their value from slot 2. As in the other bindings, exceptions become Lua errors
 * carrying the exception text.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

using SLua;
public class Lua_NetService : LuaObject {
	public Lua_NetService(){}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			NetService o;
			o=new NetService();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Add_s(IntPtr l) {
		try {
			int a1;
			// Slot 1 holds the int and slot 2 a Lua function that checkDelegate turns into a
			// ProtocolAction; both go to NetService.Add.
			checkType(l,1,out a1);
			ProtocolAction a2;
			LuaDelegation.checkDelegate(l,2,out a2);
			NetService.Add(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Remove_s(IntPtr l) {
		try {
			int a1;
			// Same argument layout as Add_s, forwarded to NetService.Remove.
			checkType(l,1,out a1);
			ProtocolAction a2;
			LuaDelegation.checkDelegate(l,2,out a2);
			NetService.Remove(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Send_s(IntPtr l) {
		try {
			object a1;
			// Any value in slot 1 is taken as object and passed to NetService.Send.
			checkType<object>(l,1,out a1);
			NetService.Send(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Connect_s(IntPtr l) {
		try {
			string a1;
			// Arguments are read in order: a string from slot 1, an int from slot 2 and a bool
			// from slot 3.
			checkType(l,1,out a1);
			int a2;
			checkType(l,2,out a2);
			bool a3;
			checkType(l,3,out a3);
			NetService.Connect(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_AddListenFun(IntPtr l) {
		try {
			Action<int,ProtocolAction> v;
			// checkDelegate reports how Lua assigned the hook: 0 replaces it with v, 1 adds v to
			// its invocation list, and 2 removes v; any other code leaves the hook as it was.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) NetService.AddListenFun=v;
			else if(op==1) NetService.AddListenFun+=v;
			else if(op==2) NetService.AddListenFun-=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_RemoveListenFun(IntPtr l) {
		try {
			Action<int,ProtocolAction> v;
			// Same replace, add or remove handling as AddListenFun.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) NetService.RemoveListenFun=v;
			else if(op==1) NetService.RemoveListenFun+=v;
			else if(op==2) NetService.RemoveListenFun-=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_SendFun(IntPtr l) {
		try {
			Action<object> v;
			// Same three-way handling for the Action<object> send hook.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) NetService.SendFun=v;
			else if(op==1) NetService.SendFun+=v;
			else if(op==2) NetService.SendFun-=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_ConnectFun(IntPtr l) {
		try {
			Action<string,int> v;
			// Same three-way handling for the Action<string,int> connect hook.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) NetService.ConnectFun=v;
			else if(op==1) NetService.ConnectFun+=v;
			else if(op==2) NetService.ConnectFun-=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_GameTime(IntPtr l) {
		try {
			// GameTime is static, so no self is checked and the float is pushed directly.
			pushValue(l,NetService.GameTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_GameTime(IntPtr l) {
		try {
			float v;
			// The new time is read as a float from slot 2.
			checkType(l,2,out v);
			NetService.GameTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"NetService");
		addMember(l,Add_s);
		addMember(l,Remove_s);
		addMember(l,Send_s);
		addMember(l,Connect_s);
		// The hooks get a null getter, so Lua can assign to them but not read them back; false
		// marks every member here as static, used on the NetService type itself.
		addMember(l,"AddListenFun",null,set_AddListenFun,false);
		addMember(l,"RemoveListenFun",null,set_RemoveListenFun,false);
		addMember(l,"SendFun",null,set_SendFun,false);
		addMember(l,"ConnectFun",null,set_ConnectFun,false);
		addMember(l,"GameTime",get_GameTime,set_GameTime,false);
		// No base type is passed here, unlike the data bindings.
		createTypeMetatable(l,constructor, typeof(NetService));
	}
}
