/*
 * Exposes SceneEffectPanel to Lua: a no-argument constructor, Initialize and Dispose, and three
 * read/write instance fields. Those fields link the panel to a BigMapInstance, a HomesteadInstance
 * and a SceneEffectResObtain. Instance wrappers take the panel from slot 1 and any new value from
 * slot 2, push a result where there is one, and turn exceptions into Lua errors. The metatable
 * names WindowLayerBase as parent type, so lookups for a member not registered here go to that
 * type's registrations.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SceneEffectPanel : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			SceneEffectPanel o;
			o=new SceneEffectPanel();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Forwards to the panel in slot 1 and returns 0, since Initialize yields nothing for Lua.
	/// Dispose below follows the same shape.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Initialize(IntPtr l) {
		try {
			SceneEffectPanel self=(SceneEffectPanel)checkSelf(l);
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
			SceneEffectPanel self=(SceneEffectPanel)checkSelf(l);
			self.Dispose();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_instanceBigMap(IntPtr l) {
		try {
			SceneEffectPanel self=(SceneEffectPanel)checkSelf(l);
			pushValue(l,self.instanceBigMap);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkType converts slot 2 to a BigMapInstance. A value of another type throws, and the catch
	/// reports it as a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_instanceBigMap(IntPtr l) {
		try {
			SceneEffectPanel self=(SceneEffectPanel)checkSelf(l);
			BigMapInstance v;
			checkType(l,2,out v);
			self.instanceBigMap=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_instanceHomestead(IntPtr l) {
		try {
			SceneEffectPanel self=(SceneEffectPanel)checkSelf(l);
			pushValue(l,self.instanceHomestead);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_instanceHomestead(IntPtr l) {
		try {
			SceneEffectPanel self=(SceneEffectPanel)checkSelf(l);
			HomesteadInstance v;
			checkType(l,2,out v);
			self.instanceHomestead=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sceneEffectResObtain(IntPtr l) {
		try {
			SceneEffectPanel self=(SceneEffectPanel)checkSelf(l);
			pushValue(l,self.sceneEffectResObtain);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Assigns only the panel's own field. The back-reference
	/// SceneEffectResObtain.instanceSceneEffectPanel is left unchanged by this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sceneEffectResObtain(IntPtr l) {
		try {
			SceneEffectPanel self=(SceneEffectPanel)checkSelf(l);
			SceneEffectResObtain v;
			checkType(l,2,out v);
			self.sceneEffectResObtain=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SceneEffectPanel");
		addMember(l,Initialize);
		addMember(l,Dispose);
		addMember(l,"instanceBigMap",get_instanceBigMap,set_instanceBigMap,true);
		addMember(l,"instanceHomestead",get_instanceHomestead,set_instanceHomestead,true);
		addMember(l,"sceneEffectResObtain",get_sceneEffectResObtain,set_sceneEffectResObtain,true);
		// Runs last to finish the type table, supplying the constructor and WindowLayerBase as
		// parent type.
		createTypeMetatable(l,constructor, typeof(SceneEffectPanel),typeof(WindowLayerBase));
	}
}
