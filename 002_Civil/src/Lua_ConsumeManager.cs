/*
 * Lets Lua scripts call ConsumeManager through its static Instance property, which Lua can read
 * but not assign. JudgeConsume returns one value. Both Creat… wrappers handle a ref Boolean and
 * give its value after the call back to Lua as an extra result.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ConsumeManager : SLua.LuaObject {
	public Lua_ConsumeManager() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int JudgeConsume(IntPtr l) {
		try {
			ConsumeManager self=(ConsumeManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.JudgeConsume(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CreatCostByConsumeId(IntPtr l) {
		try {
			ConsumeManager self=(ConsumeManager)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			System.Int32 a4;
			checkType(l,5,out a4);
			System.Int32 a5;
			checkType(l,6,out a5);
			// a1 is passed by ref, so its value after the call is pushed after ret and the wrapper
			// returns 2; local r, flag = mgr:CreatCostByConsumeId(true, 7, false, 1, 2) receives
			// both values.
			var ret=self.CreatCostByConsumeId(ref a1,a2,a3,a4,a5);
			pushValue(l,ret);
			pushValue(l,a1);
			return 2;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CreatInstancesByConsumeId(IntPtr l) {
		try {
			// The count includes self: six values select the ref overload with two results, and
			// five select the four-argument overload with one result, so
			// mgr:CreatInstancesByConsumeId(7, true, 1, 2) gives 5.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==6){
				ConsumeManager self=(ConsumeManager)checkSelf(l);
				System.Boolean a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Boolean a3;
				checkType(l,4,out a3);
				System.Int32 a4;
				checkType(l,5,out a4);
				System.Int32 a5;
				checkType(l,6,out a5);
				var ret=self.CreatInstancesByConsumeId(ref a1,a2,a3,a4,a5);
				pushValue(l,ret);
				pushValue(l,a1);
				return 2;
			}
			else if(argc==5){
				ConsumeManager self=(ConsumeManager)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Boolean a2;
				checkType(l,3,out a2);
				System.Int32 a3;
				checkType(l,4,out a3);
				System.Int32 a4;
				checkType(l,5,out a4);
				var ret=self.CreatInstancesByConsumeId(a1,a2,a3,a4);
				pushValue(l,ret);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Instance(IntPtr l) {
		try {
			pushValue(l,ConsumeManager.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l) {
		getTypeTable(l,"ConsumeManager");
		addMember(l,JudgeConsume);
		addMember(l,CreatCostByConsumeId);
		addMember(l,CreatInstancesByConsumeId);
		// The null setter makes Instance read-only from Lua, and false registers it as a static
		// member.
		addMember(l,"Instance",get_Instance,null,false);
		createTypeMetatable(l,null, typeof(ConsumeManager));
	}
}
