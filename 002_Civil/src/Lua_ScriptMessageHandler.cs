/*
 * Lets Lua scripts add and remove named message listeners on a ScriptMessageHandler component and
 * send messages through it. Each listener wrapper reads a message name from slot 2 and a delegate
 * from slot 3. checkType builds that delegate as a Callback, a Callback<object> or a
 * ProtocolAction. Broadcast chooses between two C# overloads by the count and types of its
 * arguments. Broadcast2 and BroadcastAction have fixed shapes.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_ScriptMessageHandler : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			ScriptMessageHandler o;
			o=new ScriptMessageHandler();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddListener(IntPtr l) {
		try {
			ScriptMessageHandler self=(ScriptMessageHandler)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			Callback a2;
			// The three add/remove pairs differ only in the delegate type read from slot 3:
			// Callback here, Callback<object> in the "2" variants, and ProtocolAction in the
			// protocol variants.
			checkType(l,3,out a2);
			self.AddListener(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddListener2(IntPtr l) {
		try {
			ScriptMessageHandler self=(ScriptMessageHandler)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			Callback<System.Object> a2;
			checkType(l,3,out a2);
			self.AddListener2(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddListenerProtocol(IntPtr l) {
		try {
			ScriptMessageHandler self=(ScriptMessageHandler)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			ProtocolAction a2;
			checkType(l,3,out a2);
			self.AddListenerProtocol(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RemoveListener(IntPtr l) {
		try {
			ScriptMessageHandler self=(ScriptMessageHandler)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			Callback a2;
			checkType(l,3,out a2);
			// The name and delegate are passed as read to RemoveListener. Matching them against
			// earlier listeners is left to ScriptMessageHandler.
			self.RemoveListener(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RemoveListener2(IntPtr l) {
		try {
			ScriptMessageHandler self=(ScriptMessageHandler)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			Callback<System.Object> a2;
			checkType(l,3,out a2);
			self.RemoveListener2(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int removeListenerProtocol(IntPtr l) {
		try {
			ScriptMessageHandler self=(ScriptMessageHandler)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			ProtocolAction a2;
			checkType(l,3,out a2);
			// addMember registers a wrapper under its method name, so this function is reached
			// from Lua as removeListenerProtocol, lower-case first letter included.
			self.removeListenerProtocol(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Broadcast(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// matchType succeeds only when exactly one value follows self and it is a string.
			// Broadcast("evt") therefore takes this branch, while Broadcast("evt", data) moves on
			// to the next check.
			if(matchType(l,argc,2,typeof(System.String))){
				ScriptMessageHandler self=(ScriptMessageHandler)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				self.Broadcast(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Object))){
				ScriptMessageHandler self=(ScriptMessageHandler)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				self.Broadcast(a1,a2);
				return 0;
			}
			// This is reached for any other shape, such as no arguments or three, and raises a Lua
			// error naming Broadcast.
			LuaDLL.luaL_error(l,"No matched override function Broadcast to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Broadcast2(IntPtr l) {
		try {
			ScriptMessageHandler self=(ScriptMessageHandler)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.Int32 a3;
			// Broadcast2 has no overload choice: it always reads two strings from slots 2 and 3
			// and an Int32 from slot 4.
			checkType(l,4,out a3);
			self.Broadcast2(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int BroadcastAction(IntPtr l) {
		try {
			ScriptMessageHandler self=(ScriptMessageHandler)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Action<System.Object> a2;
			// The Action<object> built from slot 3 is passed to BroadcastAction together with the
			// message name.
			checkType(l,3,out a2);
			self.BroadcastAction(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"ScriptMessageHandler");
		addMember(l,AddListener);
		addMember(l,AddListener2);
		addMember(l,AddListenerProtocol);
		addMember(l,RemoveListener);
		addMember(l,RemoveListener2);
		addMember(l,removeListenerProtocol);
		addMember(l,Broadcast);
		addMember(l,Broadcast2);
		addMember(l,BroadcastAction);
		// MonoBehaviour is named as the parent, so lookups can continue into the MonoBehaviour
		// binding.
		createTypeMetatable(l,constructor, typeof(ScriptMessageHandler),typeof(UnityEngine.MonoBehaviour));
	}
}
