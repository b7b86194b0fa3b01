/*
 * Binds CityWarSalaryPanel for Lua with a constructor and one SetData entry point that picks
 * between two overloads by inspecting the Lua arguments. reg registers SetData as a method and
 * sets JallavanDialogBase as the metatable parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_CityWarSalaryPanel : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CityWarSalaryPanel o;
			o=new CityWarSalaryPanel();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetData(IntPtr l) {
		try {
			// argc counts the object too. panel:SetData(5) gives 2 and matches the first branch,
			// while panel:SetData(5, x) gives 3 and reaches the Int32, Object branch.
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(System.Int32))){
				CityWarSalaryPanel self=(CityWarSalaryPanel)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				self.SetData(a1);
				return 0;
			}
			else if(matchType(l,argc,2,typeof(System.Int32),typeof(System.Object))){
				CityWarSalaryPanel self=(CityWarSalaryPanel)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				System.Object a2;
				checkType(l,3,out a2);
				self.SetData(a1,a2);
				return 0;
			}
			// Any other argument count or types end here with a Lua error.
			LuaDLL.luaL_error(l,"No matched override function SetData to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"CityWarSalaryPanel");
		addMember(l,SetData);
		createTypeMetatable(l,constructor, typeof(CityWarSalaryPanel),typeof(JallavanDialogBase));
	}
}
