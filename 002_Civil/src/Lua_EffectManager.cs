/*
 * Makes EffectManager callable from Lua. Most of its entry points are static functions that take
 * plain ints, floats and strings, so a script can start effects, buffs, tracks, sounds, animations
 * and screen shakes with no object reference. A few entry points are instance methods:
 * ShowTargetEffect, ShowScenePosEffect, RemoveSceneEffectObj and the player-buff calls. For these,
 * the script passes the manager, usually obtained through the read-only Instance property. Static
 * wrappers read arguments from stack slot 1, and instance wrappers read them from slot 2 because
 * slot 1 holds the object. reg names the wrappers and links the type to MonoBehaviour.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_EffectManager : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			EffectManager o;
			// Creates an EffectManager with new and pushes it as the single result; this is the
			// function Lua invokes as the type's constructor.
			o=new EffectManager();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int LoadEffect_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// Whatever LoadEffect returns is pushed as is, and the 1 reports one result to the
			// script.
			var ret=EffectManager.LoadEffect(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetEffect_s(IntPtr l) {
		try {
			System.String a1;
			// The four arguments are read strictly by position (string, bool, float, bool), so a
			// Lua call must supply them in that order; a type mismatch at any slot raises a Lua
			// error before GetEffect runs.
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Boolean a4;
			checkType(l,4,out a4);
			var ret=EffectManager.GetEffect(a1,a2,a3,a4);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetPlayerObj_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			var ret=EffectManager.GetPlayerObj(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddEffectToScene_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			// The call has no return value, so 0 results are reported and the Lua expression
			// yields nothing.
			EffectManager.AddEffectToScene(a1,a2,a3,a4,a5);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddDeactiveSkill_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			EffectManager.AddDeactiveSkill(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddEffectToObj_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			EffectManager.AddEffectToObj(a1,a2,a3,a4);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddFlyEffectToObj_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			EffectManager.AddFlyEffectToObj(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddTrackEffectToScene_s(IntPtr l) {
		try {
			System.Int32 a1;
			// This wrapper reads eight positional arguments, slots 1 through 8: int, string, int,
			// four floats, then a string. A call with only seven arguments therefore fails at
			// checkType for slot 8.
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			System.Single a6;
			checkType(l,6,out a6);
			System.Single a7;
			checkType(l,7,out a7);
			System.String a8;
			checkType(l,8,out a8);
			EffectManager.AddTrackEffectToScene(a1,a2,a3,a4,a5,a6,a7,a8);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddTrackEffectToObj_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			System.Int32 a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			System.String a6;
			checkType(l,6,out a6);
			EffectManager.AddTrackEffectToObj(a1,a2,a3,a4,a5,a6);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnTrackFinish_s(IntPtr l) {
		try {
			BasicTrack a1;
			// BasicTrack arrives as a userdata from slot 1; checkType converts it to the C#
			// object, which is passed straight to OnTrackFinish.
			checkType(l,1,out a1);
			EffectManager.OnTrackFinish(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SetPlayerOpOff_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			EffectManager.SetPlayerOpOff(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddBuffToObj_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			EffectManager.AddBuffToObj(a1,a2,a3,a4);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RemoveDropSkillBuff_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			EffectManager.RemoveDropSkillBuff(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddDropSkillBuff_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.String a3;
			// The string sits in slot 3 between two ints and is followed by two floats and another
			// string, so argument order matters more here than the names suggest.
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			System.String a6;
			checkType(l,6,out a6);
			EffectManager.AddDropSkillBuff(a1,a2,a3,a4,a5,a6);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddBuffToScene_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			EffectManager.AddBuffToScene(a1,a2,a3,a4);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RemoveBuff_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			EffectManager.RemoveBuff(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddBuffIconToObj_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			EffectManager.AddBuffIconToObj(a1,a2,a3,a4);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddRayToEffect_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			System.Int32 a4;
			checkType(l,4,out a4);
			EffectManager.AddRayToEffect(a1,a2,a3,a4);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int PlayAttack_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			EffectManager.PlayAttack(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int PlaySkill_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			EffectManager.PlaySkill(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int PlayDead_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			EffectManager.PlayDead(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int PlaySound_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			EffectManager.PlaySound(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShockScreen_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			// ShockScreen gets one int and four floats, all from consecutive slots starting at 1.
			EffectManager.ShockScreen(a1,a2,a3,a4,a5);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int StoneState_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			EffectManager.StoneState(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int PlayAnimSpeed_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			EffectManager.PlayAnimSpeed(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CheckPlayerStatus_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			EffectManager.CheckPlayerStatus(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int MovePlayerToPos_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Int32 a4;
			checkType(l,4,out a4);
			EffectManager.MovePlayerToPos(a1,a2,a3,a4);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowTargetEffect(IntPtr l) {
		try {
			EffectManager self=(EffectManager)checkSelf(l);
			Puppet a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.ShowTargetEffect(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowScenePosEffect(IntPtr l) {
		try {
			EffectManager self=(EffectManager)checkSelf(l);
			UnityEngine.Vector3 a1;
			// The Vector3 is read from slot 2 through checkType's Vector3 conversion, then passed
			// with the string from slot 3.
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			self.ShowScenePosEffect(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowHitPower_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			EffectManager.ShowHitPower(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowArmyStatus_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			EffectManager.ShowArmyStatus(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowHpModify_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			EffectManager.ShowHpModify(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ShowWoundedEffect_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			EffectManager.ShowWoundedEffect(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RemoveSceneEffectObj(IntPtr l) {
		try {
			EffectManager self=(EffectManager)checkSelf(l);
			System.Int32 a1;
			// RemoveSceneEffectObj runs on the manager passed in slot 1; its int argument is
			// therefore read from slot 2.
			checkType(l,2,out a1);
			self.RemoveSceneEffectObj(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int SavePlayerBuff(IntPtr l) {
		try {
			EffectManager self=(EffectManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			UnityEngine.GameObject a3;
			// The GameObject is the fourth stack value, after the manager and the two ints.
			checkType(l,4,out a3);
			self.SavePlayerBuff(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RemovePlayerBuff(IntPtr l) {
		try {
			EffectManager self=(EffectManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.RemovePlayerBuff(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int RemoveAllPlayerBuff(IntPtr l) {
		try {
			EffectManager self=(EffectManager)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.RemoveAllPlayerBuff(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetBattleEffectRoot_s(IntPtr l) {
		try {
			// Takes no arguments and pushes whatever GetBattleEffectRoot returns as the single
			// result.
			var ret=EffectManager.GetBattleEffectRoot();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Instance(IntPtr l) {
		try {
			// Static getter: it reads the static Instance property and needs no object on the
			// stack.
			pushValue(l,EffectManager.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Opens the EffectManager type table that the following addMember calls fill in.
		getTypeTable(l,"EffectManager");
		// For delegates whose method name ends in _s, SLua registers the function on the class
		// table with the suffix dropped, so Lua calls EffectManager.LoadEffect, not LoadEffect_s.
		addMember(l,LoadEffect_s);
		addMember(l,GetEffect_s);
		addMember(l,GetPlayerObj_s);
		addMember(l,AddEffectToScene_s);
		addMember(l,AddDeactiveSkill_s);
		addMember(l,AddEffectToObj_s);
		addMember(l,AddFlyEffectToObj_s);
		addMember(l,AddTrackEffectToScene_s);
		addMember(l,AddTrackEffectToObj_s);
		addMember(l,OnTrackFinish_s);
		addMember(l,SetPlayerOpOff_s);
		addMember(l,AddBuffToObj_s);
		addMember(l,RemoveDropSkillBuff_s);
		addMember(l,AddDropSkillBuff_s);
		addMember(l,AddBuffToScene_s);
		addMember(l,RemoveBuff_s);
		addMember(l,AddBuffIconToObj_s);
		addMember(l,AddRayToEffect_s);
		addMember(l,PlayAttack_s);
		addMember(l,PlaySkill_s);
		addMember(l,PlayDead_s);
		addMember(l,PlaySound_s);
		addMember(l,ShockScreen_s);
		addMember(l,StoneState_s);
		addMember(l,PlayAnimSpeed_s);
		addMember(l,CheckPlayerStatus_s);
		addMember(l,MovePlayerToPos_s);
		// Names without _s are registered as instance methods, so scripts call them on a manager
		// object, for example with colon syntax on EffectManager.Instance.
		addMember(l,ShowTargetEffect);
		addMember(l,ShowScenePosEffect);
		addMember(l,ShowHitPower_s);
		addMember(l,ShowArmyStatus_s);
		addMember(l,ShowHpModify_s);
		addMember(l,ShowWoundedEffect_s);
		addMember(l,RemoveSceneEffectObj);
		addMember(l,SavePlayerBuff);
		addMember(l,RemovePlayerBuff);
		addMember(l,RemoveAllPlayerBuff);
		addMember(l,GetBattleEffectRoot_s);
		// A null setter makes Instance read-only from Lua, and false places it on the class table,
		// so EffectManager.Instance works without an object.
		addMember(l,"Instance",get_Instance,null,false);
		// Passing MonoBehaviour as parent lets members not bound here resolve through the
		// MonoBehaviour binding.
		createTypeMetatable(l,constructor, typeof(EffectManager),typeof(UnityEngine.MonoBehaviour));
	}
}
