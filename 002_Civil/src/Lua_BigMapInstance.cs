/*
 * Binds BigMapInstance to Lua through SLua, registered with SceneInstance as its parent type. reg
 * adds the static CreateInstance_s, the instance methods Initialize, EnterScene, DestoryScene and
 * Dispose, and fifteen panel and manager fields, each with a getter and a setter. A getter pushes
 * the stored reference; a setter replaces it with an object of the field's C# type taken from
 * stack slot 2. Every callback converts exceptions into Lua errors carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_BigMapInstance : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			BigMapInstance o;
			o=new BigMapInstance();
			pushValue(l,o);
			// The constructor reads no arguments and always pushes a new BigMapInstance.
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CreateInstance_s(IntPtr l) {
		try {
			GameController a1;
			checkType(l,1,out a1);
			// The result of CreateInstance is pushed as-is for Lua to keep.
			var ret=BigMapInstance.CreateInstance(a1);
			pushValue(l,ret);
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
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// Initialize takes no arguments and returns nothing, so this binding needs only the
			// object at slot 1.
			self.Initialize();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int EnterScene(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// EnterScene's return value is pushed, making this the only instance method here that
			// hands a result back to Lua.
			var ret=self.EnterScene();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int DestoryScene(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// DestoryScene and Dispose are separate calls; neither binding invokes the other.
			self.DestoryScene();
			return 0;
		}
		catch(Exception e) {
			// Failures in these methods surface the same way: the exception text becomes the Lua
			// error message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// Lua decides when Dispose runs on this instance.
			self.Dispose();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_backgroundPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// Pushes the current backgroundPanel reference and returns 1, so Lua receives exactly
			// that one value.
			pushValue(l,self.backgroundPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_backgroundPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			BackgroundPanel v;
			// Slot 2 must convert to BackgroundPanel; if checkType throws, the assignment is
			// skipped and the field keeps its old value.
			checkType(l,2,out v);
			self.backgroundPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sceneCityPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			pushValue(l,self.sceneCityPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sceneCityPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			SceneCityPanel v;
			checkType(l,2,out v);
			// The new panel replaces the reference; the binding does nothing with the previous
			// SceneCityPanel.
			self.sceneCityPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_bigMapEnterRelic(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			pushValue(l,self.bigMapEnterRelic);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_bigMapEnterRelic(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			BigMapEnterRelic v;
			checkType(l,2,out v);
			self.bigMapEnterRelic=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_bigMapEnterBigSail(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			pushValue(l,self.bigMapEnterBigSail);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_bigMapEnterBigSail(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			BigMapEnterBigSail v;
			checkType(l,2,out v);
			// Same shape as every setter here: checkSelf for slot 1, checkType for slot 2, assign,
			// return 0 values.
			self.bigMapEnterBigSail=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sceneRolePanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			pushValue(l,self.sceneRolePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sceneRolePanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// Exposed to Lua as sceneRolePanel but typed AutoRoleManager, so Lua must pass an
			// AutoRoleManager.
			AutoRoleManager v;
			checkType(l,2,out v);
			self.sceneRolePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_treasurePanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			pushValue(l,self.treasurePanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_treasurePanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// treasurePanel's C# type is SceneTreasurePanel, which is the type checkType demands
			// from slot 2.
			SceneTreasurePanel v;
			checkType(l,2,out v);
			self.treasurePanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_fogOfWarPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// The FogOfWarPanel pushed here is whatever was last stored in the field, through
			// set_fogOfWarPanel or from C#.
			pushValue(l,self.fogOfWarPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_fogOfWarPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			FogOfWarPanel v;
			checkType(l,2,out v);
			self.fogOfWarPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sceneCityGroupPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			pushValue(l,self.sceneCityGroupPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sceneCityGroupPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// Lua's sceneCityGroupPanel maps to a CityGroupPanel, a different type from the
			// SceneCityPanel behind sceneCityPanel.
			CityGroupPanel v;
			checkType(l,2,out v);
			self.sceneCityGroupPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_mainUIPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			pushValue(l,self.mainUIPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_mainUIPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			MainUIPanel v;
			checkType(l,2,out v);
			// Returns 0 because the assignment leaves no result for Lua.
			self.mainUIPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sceneEffectPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			pushValue(l,self.sceneEffectPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sceneEffectPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			SceneEffectPanel v;
			checkType(l,2,out v);
			// The effect panel reference is overwritten in place with the converted slot 2 value.
			self.sceneEffectPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cloudSplashPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// Reading a field never changes it; only the matching set_ callback writes to it.
			pushValue(l,self.cloudSplashPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cloudSplashPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			CloudSplashPanel v;
			checkType(l,2,out v);
			self.cloudSplashPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideNewControl(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// Returns the GuidePanel stored in guideNewControl.
			pushValue(l,self.guideNewControl);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideNewControl(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// guideNewControl is backed by a GuidePanel, so the Lua name and the required type
			// differ.
			GuidePanel v;
			checkType(l,2,out v);
			self.guideNewControl=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_dialogueManager(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			pushValue(l,self.dialogueManager);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_dialogueManager(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// dialogueManager requires a MissionDialogueManager from slot 2.
			MissionDialogueManager v;
			checkType(l,2,out v);
			self.dialogueManager=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_chatPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			pushValue(l,self.chatPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_chatPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			ChatPanel v;
			// Slot 1 is self from checkSelf and slot 2 the new ChatPanel; any later arguments are
			// not read.
			checkType(l,2,out v);
			self.chatPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestBattleTipsPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			// Pushes the ContestBattleTipsPanel reference and returns 1 for that single value.
			pushValue(l,self.contestBattleTipsPanel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestBattleTipsPanel(IntPtr l) {
		try {
			BigMapInstance self=(BigMapInstance)checkSelf(l);
			ContestBattleTipsPanel v;
			checkType(l,2,out v);
			// Last of the fifteen property pairs; like the rest it swaps the reference with no
			// checks beyond the type conversion.
			self.contestBattleTipsPanel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must come first and createTypeMetatable last, with all addMember calls in
	/// between filling the open table.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"BigMapInstance");
		// Registered like the instance methods, but its _s suffix tells SLua to place it on the
		// type itself, so Lua calls it without an object.
		addMember(l,CreateInstance_s);
		addMember(l,Initialize);
		addMember(l,EnterScene);
		addMember(l,DestoryScene);
		addMember(l,Dispose);
		// Each property is registered by name with its getter and setter; the true flag marks it
		// as an instance property.
		addMember(l,"backgroundPanel",get_backgroundPanel,set_backgroundPanel,true);
		addMember(l,"sceneCityPanel",get_sceneCityPanel,set_sceneCityPanel,true);
		addMember(l,"bigMapEnterRelic",get_bigMapEnterRelic,set_bigMapEnterRelic,true);
		addMember(l,"bigMapEnterBigSail",get_bigMapEnterBigSail,set_bigMapEnterBigSail,true);
		addMember(l,"sceneRolePanel",get_sceneRolePanel,set_sceneRolePanel,true);
		addMember(l,"treasurePanel",get_treasurePanel,set_treasurePanel,true);
		addMember(l,"fogOfWarPanel",get_fogOfWarPanel,set_fogOfWarPanel,true);
		addMember(l,"sceneCityGroupPanel",get_sceneCityGroupPanel,set_sceneCityGroupPanel,true);
		addMember(l,"mainUIPanel",get_mainUIPanel,set_mainUIPanel,true);
		addMember(l,"sceneEffectPanel",get_sceneEffectPanel,set_sceneEffectPanel,true);
		addMember(l,"cloudSplashPanel",get_cloudSplashPanel,set_cloudSplashPanel,true);
		addMember(l,"guideNewControl",get_guideNewControl,set_guideNewControl,true);
		addMember(l,"dialogueManager",get_dialogueManager,set_dialogueManager,true);
		addMember(l,"chatPanel",get_chatPanel,set_chatPanel,true);
		addMember(l,"contestBattleTipsPanel",get_contestBattleTipsPanel,set_contestBattleTipsPanel,true);
		// SceneInstance is given as parent, so members registered for SceneInstance are reachable
		// from a BigMapInstance in Lua.
		createTypeMetatable(l,constructor, typeof(BigMapInstance),typeof(SceneInstance));
	}
}
