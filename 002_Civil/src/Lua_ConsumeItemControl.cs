/*
 * Gives Lua scripts access to the ConsumeItemControl component: its two SetData overloads,
 * UpdateItemData, and two static Vector3 fields. SetData chooses an overload by counting the
 * values on the Lua stack, and the static fields are read and written on the class rather than on
 * an instance. reg registers no constructor, so scripts work only with instances they get from
 * elsewhere.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ConsumeItemControl : SLua.LuaObject {
	public Lua_ConsumeItemControl() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int SetData(IntPtr l) {
		try {
			// argc includes the object in slot 1, so ctrl:SetData(1, 2, 3, true) gives 5 and takes
			// the Boolean overload, while ctrl:SetData(1, 2, 3, pos, true) gives 6 and takes the
			// Vector3 overload.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==5){
				ConsumeItemControl self=(ConsumeItemControl)checkSelf(l);
				System.Int32 arg0;
				checkType(l,2,out arg0);
				System.Int32 arg1;
				checkType(l,3,out arg1);
				System.Int32 arg2;
				checkType(l,4,out arg2);
				System.Boolean arg3;
				checkType(l,5,out arg3);
				self.SetData(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if(argc==6){
				ConsumeItemControl self=(ConsumeItemControl)checkSelf(l);
				System.Int32 arg0;
				checkType(l,2,out arg0);
				System.Int32 arg1;
				checkType(l,3,out arg1);
				System.Int32 arg2;
				checkType(l,4,out arg2);
				UnityEngine.Vector3 arg3;
				checkType(l,5,out arg3);
				System.Boolean arg4;
				checkType(l,6,out arg4);
				self.SetData(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			// Any other count, such as 4, reaches this line and fails as a Lua error.
			LuaDLL.luaL_error(l,"No matched override function to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int UpdateItemData(IntPtr l) {
		try {
			ConsumeItemControl self=(ConsumeItemControl)checkSelf(l);
			self.UpdateItemData();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_DOWN_LABEL_VECT(IntPtr l) {
		try {
			pushValue(l,ConsumeItemControl.DOWN_LABEL_VECT);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_DOWN_LABEL_VECT(IntPtr l) {
		try {
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			ConsumeItemControl.DOWN_LABEL_VECT=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_INNER_LABEL_VECT(IntPtr l) {
		try {
			pushValue(l,ConsumeItemControl.INNER_LABEL_VECT);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_INNER_LABEL_VECT(IntPtr l) {
		try {
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			ConsumeItemControl.INNER_LABEL_VECT=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l) {
		getTypeTable(l,"ConsumeItemControl");
		addMember(l,SetData);
		addMember(l,UpdateItemData);
		// false marks both fields as static members, which matches accessors that never call
		// checkSelf.
		addMember(l,"DOWN_LABEL_VECT",get_DOWN_LABEL_VECT,set_DOWN_LABEL_VECT,false);
		addMember(l,"INNER_LABEL_VECT",get_INNER_LABEL_VECT,set_INNER_LABEL_VECT,false);
		// A null constructor means Lua cannot create this component, and MonoBehaviour is given as
		// its parent type.
		createTypeMetatable(l,null, typeof(ConsumeItemControl),typeof(UnityEngine.MonoBehaviour));
	}
}
