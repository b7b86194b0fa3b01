/*
 * Binds SceneEffectResObtain to Lua: a no-argument constructor and the methods Initialize,
 * Dispose, AddEffectMove and DelayDestroy. It also exposes read/write fields for its links to a
 * HomesteadInstance and a SceneEffectPanel, plus a Vector3 point, an Int32 count and a Single
 * range. Wrappers read self from slot 1 and arguments from slot 2 onward, so Lua must call the
 * methods with colon syntax. DelayDestroy is the only call that hands a value back. Exceptions
 * from argument checks or the wrapped calls are raised as Lua errors, and WindowLayerBase is given
 * as parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SceneEffectResObtain : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			SceneEffectResObtain o;
			o=new SceneEffectResObtain();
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
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			self.Initialize();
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
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			self.Dispose();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkEnum reads slot 2 as an ObtainType, so Lua passes its numeric value. Slot 3 is a Lua
	/// number narrowed to Single: obj:AddEffectMove(t, 0.5) passes a1=t and a2=0.5f.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddEffectMove(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			ObtainType a1;
			checkEnum(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.AddEffectMove(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads five arguments from slots 2 to 6, in the order String, Vector3, Vector3, Single,
	/// String. Getting the order wrong in Lua makes a checkType call throw. The method's result is
	/// pushed, and the return of 1 hands it to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int DelayDestroy(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			System.Single a4;
			checkType(l,5,out a4);
			System.String a5;
			checkType(l,6,out a5);
			var ret=self.DelayDestroy(a1,a2,a3,a4,a5);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_homesteadInstance(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			pushValue(l,self.homesteadInstance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_homesteadInstance(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			HomesteadInstance v;
			checkType(l,2,out v);
			self.homesteadInstance=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_instanceSceneEffectPanel(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			pushValue(l,self.instanceSceneEffectPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Assigns only this object's field. The matching SceneEffectPanel.sceneEffectResObtain field
	/// is not updated here, so Lua has to set both sides if both should point at each other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_instanceSceneEffectPanel(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			SceneEffectPanel v;
			checkType(l,2,out v);
			self.instanceSceneEffectPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_obtainResPoint(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			pushValue(l,self.obtainResPoint);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// obtainResPoint is a UnityEngine.Vector3, so slot 2 must hold a value SLua can read as a
	/// Vector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_obtainResPoint(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			UnityEngine.Vector3 v;
			checkType(l,2,out v);
			self.obtainResPoint=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_effectCount(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			pushValue(l,self.effectCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// effectCount is checked as Int32 and moveRange below as Single. Both come from a Lua number
	/// in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_effectCount(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.effectCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_moveRange(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			pushValue(l,self.moveRange);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_moveRange(IntPtr l) {
		try {
			SceneEffectResObtain self=(SceneEffectResObtain)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.moveRange=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The four methods are registered as instance methods. The five fields are registered as
	/// instance properties through the true flag.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"SceneEffectResObtain");
		addMember(l,Initialize);
		addMember(l,Dispose);
		addMember(l,AddEffectMove);
		addMember(l,DelayDestroy);
		addMember(l,"homesteadInstance",get_homesteadInstance,set_homesteadInstance,true);
		addMember(l,"instanceSceneEffectPanel",get_instanceSceneEffectPanel,set_instanceSceneEffectPanel,true);
		addMember(l,"obtainResPoint",get_obtainResPoint,set_obtainResPoint,true);
		addMember(l,"effectCount",get_effectCount,set_effectCount,true);
		addMember(l,"moveRange",get_moveRange,set_moveRange,true);
		// Finishes the type table with the constructor and WindowLayerBase as parent type.
		createTypeMetatable(l,constructor, typeof(SceneEffectResObtain),typeof(WindowLayerBase));
	}
}
