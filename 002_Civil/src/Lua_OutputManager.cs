/*
 * Exposes the OutputManager singleton to Lua scripts. reg builds a Lua type table named
 * OutputManager, attaches each static callback as a method and Instance as a static property, and
 * seals the table with no constructor, so Lua can reach the object only through Instance. Each
 * callback takes the C# receiver from stack slot 1 with checkSelf, reads the remaining arguments
 * by slot, forwards them to the OutputManager method of the same name and pushes any result. The
 * int each callback returns is the number of values it left for Lua. Any C# exception is raised as
 * a Lua error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_OutputManager : LuaObject {
	/// <summary>
	/// Takes nothing but self and pushes nothing, so it returns 0 results to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Init(IntPtr l) {
		try {
			OutputManager self=(OutputManager)checkSelf(l);
			self.Init();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CreatInstancesByOutputId(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			// matchType tells the two overloads apart by argument count and types, checked from
			// slot 2. Five values (string, bool, three ints) select this branch. Six values with a
			// Vector3 second select the next one. For example, a Lua call with self plus six
			// values fails this check and falls through.
			if(matchType(l,argc,2,typeof(System.String),typeof(System.Boolean),typeof(System.Int32),typeof(System.Int32),typeof(System.Int32))){
				OutputManager self=(OutputManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				System.Int32 a4;
				checkType(l,5,out a4);
				System.Int32 a5;
				checkType(l,6,out a5);
				var ret=self.CreatInstancesByOutputId(a1,a2,a3,a4,a5);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.String),typeof(UnityEngine.Vector3),typeof(System.Boolean),typeof(System.Int32),typeof(System.Int32),typeof(System.Int32))){
				OutputManager self=(OutputManager)checkSelf(l);
				System.String a1;
				checkType(l,2,out a1);
				UnityEngine.Vector3 a2;
				checkType(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				System.Int32 a4;
				checkType(l,5,out a4);
				System.Int32 a5;
				checkType(l,6,out a5);
				System.Int32 a6;
				checkType(l,7,out a6);
				var ret=self.CreatInstancesByOutputId(a1,a2,a3,a4,a5,a6);
				pushValue(l,ret);
				return 1;
			}
			// Reached when neither signature fits, such as a number where the string belongs or
			// one argument too many.
			LuaDLL.luaL_error(l,"No matched override function CreatInstancesByOutputId to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Slots 2 to 8 must hold a Transform, a string, two bools and three ints, in that order, and
	/// they are passed on in that order. Unlike CreatInstancesByOutputId there is only one
	/// signature, so no matchType check is made.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CreatCenterInstancesByOutputId(IntPtr l) {
		try {
			OutputManager self=(OutputManager)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			System.Boolean a4;
			checkType(l,5,out a4);
			System.Int32 a5;
			checkType(l,6,out a5);
			System.Int32 a6;
			checkType(l,7,out a6);
			System.Int32 a7;
			checkType(l,8,out a7);
			var ret=self.CreatCenterInstancesByOutputId(a1,a2,a3,a4,a5,a6,a7);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Same slot layout as CreatCenterInstancesByOutputId; only the OutputManager method that is
	/// called differs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CreatLeftOrRightInstancesByOutputId(IntPtr l) {
		try {
			OutputManager self=(OutputManager)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			System.Boolean a4;
			checkType(l,5,out a4);
			System.Int32 a5;
			checkType(l,6,out a5);
			System.Int32 a6;
			checkType(l,7,out a6);
			System.Int32 a7;
			checkType(l,8,out a7);
			var ret=self.CreatLeftOrRightInstancesByOutputId(a1,a2,a3,a4,a5,a6,a7);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SortOutputData(IntPtr l) {
		try {
			OutputManager self=(OutputManager)checkSelf(l);
			OutputDataVO a1;
			checkType(l,2,out a1);
			var ret=self.SortOutputData(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static getter that needs no self. It pushes OutputManager.Instance, which is how Lua first
	/// obtains the object that the other callbacks expect in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Instance(IntPtr l) {
		try {
			pushValue(l,OutputManager.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The type table must be opened before members are added, and createTypeMetatable completes
	/// it. The false flag registers Instance as static, and the null setter makes it read-only from
	/// Lua.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"OutputManager");
		addMember(l,Init);
		addMember(l,CreatInstancesByOutputId);
		addMember(l,CreatCenterInstancesByOutputId);
		addMember(l,CreatLeftOrRightInstancesByOutputId);
		addMember(l,SortOutputData);
		addMember(l,"Instance",get_Instance,null,false);
		createTypeMetatable(l,null, typeof(OutputManager));
	}
}
