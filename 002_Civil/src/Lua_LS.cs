/*
 * Gives Lua scripts access to the static string helpers of LS through SLua. None of the wrappers
 * look for an instance, so their arguments start at stack slot 1. The calls that return a string
 * push one result, while the Init and Clear calls push none.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_LS : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			LS o;
			o=new LS();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Str_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String o;
			o=LS.Str(a1);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Chooses the C# overload by the argument count from lua_gettop. LS.StrFormat(fmt, x) has 2
	/// arguments and calls the two-parameter form, while LS.StrFormat(fmt, x, y) has 3 and calls
	/// the three-parameter form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StrFormat_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if(argc==2){
				System.String a1;
				checkType(l,1,out a1);
				System.Object a2;
				checkType(l,2,out a2);
				System.String o;
				o=LS.StrFormat(a1,a2);
				pushValue(l,o);
				return 1;
			}
			else if(argc==3){
				System.String a1;
				checkType(l,1,out a1);
				System.Object a2;
				checkType(l,2,out a2);
				System.Object a3;
				checkType(l,3,out a3);
				System.String o;
				o=LS.StrFormat(a1,a2,a3);
				pushValue(l,o);
				return 1;
			}
			// Any other count, such as a lone format string or four arguments, has no matching
			// overload and is reported as a Lua error.
			LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StrWithCharp_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String o;
			o=LS.StrWithCharp(a1);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int InitSimpleLocaliaztion_s(IntPtr l) {
		try {
			LS.InitSimpleLocaliaztion();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int StrFromXml_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String o;
			o=LS.StrFromXml(a1);
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int ClearSimpleLocation_s(IntPtr l) {
		try {
			LS.ClearSimpleLocation();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registers the six static wrappers and a constructor for LS. Unlike the data bindings, it
	/// passes no base type to createTypeMetatable.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"LS");
		addMember(l,Str_s);
		addMember(l,StrFormat_s);
		addMember(l,StrWithCharp_s);
		addMember(l,InitSimpleLocaliaztion_s);
		addMember(l,StrFromXml_s);
		addMember(l,ClearSimpleLocation_s);
		createTypeMetatable(l,constructor, typeof(LS));
	}
}
