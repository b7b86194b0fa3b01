/*
 * Binds TipMessageAlert popup windows for Lua: Initialize, two families of overloaded
 * button-window calls, AlertError, Dispose and the TipType enum property. Overloaded calls check
 * the Lua argument count and types against each C# signature in order, and the first match runs.
 * Lua functions passed as callbacks are wrapped as System.Action through LuaDelegation. TipType
 * moves across the boundary as a number. reg registers the type with WindowControl as its parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TipMessageAlert : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TipMessageAlert o;
			o=new TipMessageAlert();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Initialize(IntPtr l) {
		try {
			TipMessageAlert self=(TipMessageAlert)checkSelf(l);
			self.Initialize();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowSingleButtonWin(IntPtr l) {
		try {
			// argc includes the object at index 1. Matching starts at index 2, so the four-type
			// overload needs argc 5 and the five-type overload needs argc 6. For example,
			// w:ShowSingleButtonWin(s1, s2, fn, true) has argc 5 and takes the first branch.
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.String),typeof(System.String),typeof(System.Action),typeof(System.Boolean))){
				TipMessageAlert self=(TipMessageAlert)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Action a3;
				// checkDelegate wraps the Lua function at index 4 in a System.Action that C# can
				// call later.
				LuaDelegation.checkDelegate(l,4,out a3);
				System.Boolean a4;
				checkType(l,5,out a4);
				self.ShowSingleButtonWin(a1,a2,a3,a4);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.String),typeof(System.Action),typeof(System.String),typeof(System.Boolean))){
				TipMessageAlert self=(TipMessageAlert)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				System.Action a3;
				LuaDelegation.checkDelegate(l,4,out a3);
				System.String a4;
				checkType(l,5,out a4);
				System.Boolean a5;
				checkType(l,6,out a5);
				self.ShowSingleButtonWin(a1,a2,a3,a4,a5);
				return 0;
			}
			LuaDLL.luaL_error(l,"No matched override function ShowSingleButtonWin to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowTwoButtonWin(IntPtr l) {
		try {
			// The four overloads take 2, 3, 4 and 7 arguments after self, which is argc 3, 4, 5
			// and 8. Branches are tried in this order and the first match wins, so reordering them
			// could change which overload a call reaches.
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.String),typeof(System.String))){
				TipMessageAlert self=(TipMessageAlert)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.String a2;
				checkType(l,3,out a2);
				self.ShowTwoButtonWin(a1,a2);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Action),typeof(System.String))){
				TipMessageAlert self=(TipMessageAlert)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Action a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				System.String a3;
				checkType(l,4,out a3);
				self.ShowTwoButtonWin(a1,a2,a3);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Action),typeof(System.Action),typeof(System.String))){
				TipMessageAlert self=(TipMessageAlert)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Action a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				System.Action a3;
				LuaDelegation.checkDelegate(l,4,out a3);
				System.String a4;
				checkType(l,5,out a4);
				self.ShowTwoButtonWin(a1,a2,a3,a4);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(System.Action),typeof(System.Action),typeof(System.String),typeof(System.String),typeof(System.Int32),typeof(System.String))){
				TipMessageAlert self=(TipMessageAlert)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Action a2;
				LuaDelegation.checkDelegate(l,3,out a2);
				System.Action a3;
				LuaDelegation.checkDelegate(l,4,out a3);
				System.String a4;
				checkType(l,5,out a4);
				System.String a5;
				checkType(l,6,out a5);
				System.Int32 a6;
				checkType(l,7,out a6);
				System.String a7;
				checkType(l,8,out a7);
				self.ShowTwoButtonWin(a1,a2,a3,a4,a5,a6,a7);
				return 0;
			}
			// This line is reached when no overload matched, for example a wrong argument count or
			// a number where a function was expected.
			LuaDLL.luaL_error(l,"No matched override function ShowTwoButtonWin to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AlertError(IntPtr l) {
		try {
			TipMessageAlert self=(TipMessageAlert)checkSelf(l);
			System.Object a1;
			// AlertError takes System.Object, so any Lua value is accepted at index 2.
			checkType(l,2,out a1);
			self.AlertError(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			TipMessageAlert self=(TipMessageAlert)checkSelf(l);
			self.Dispose();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_TipType(IntPtr l) {
		try {
			TipMessageAlert self=(TipMessageAlert)checkSelf(l);
			// The enum is pushed as its integer value, so Lua sees a number and not a name.
			pushEnum(l,(int)self.TipType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_TipType(IntPtr l) {
		try {
			TipMessageAlert self=(TipMessageAlert)checkSelf(l);
			TipWindownType v;
			// checkEnum converts the number at index 2 back to TipWindownType before it is
			// assigned.
			checkEnum(l,2,out v);
			self.TipType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TipMessageAlert");
		addMember(l,Initialize);
		addMember(l,ShowSingleButtonWin);
		addMember(l,ShowTwoButtonWin);
		addMember(l,AlertError);
		addMember(l,Dispose);
		addMember(l,"TipType",get_TipType,set_TipType,true);
		// TipMessageAlert is registered with WindowControl as its parent type.
		createTypeMetatable(l,constructor, typeof(TipMessageAlert),typeof(WindowControl));
	}
}
