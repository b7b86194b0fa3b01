/*
 * Gives Lua access to the Util helper object: formatting and sprite-name lookups, time strings,
 * award packaging, card checks and scene-object helpers. Instance callbacks take the Util object
 * from index 1 and arguments from index 2, convert them with checkType or checkEnum, and push at
 * most one result. Overloaded helpers choose a C# signature by argument count and types, trying
 * the branches in order. Lua normally reaches the shared object through the static Instance
 * property, whose getter needs no self. reg registers the type without a parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Util : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Util o;
			o=new Util();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetStringColor(IntPtr l) {
		try {
			// Index 1 must be a Util object, for example the value read from Util.Instance.
			Util self=(Util)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			ColorType a2;
			// ColorType is read with checkEnum, so Lua passes the enum's integer value at index 3.
			checkEnum(l,3,out a2);
			var ret=self.GetStringColor(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetColorByQuality(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Byte a2;
			// Quality is read as a Byte, so Lua supplies a small number.
			checkType(l,3,out a2);
			var ret=self.GetColorByQuality(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetNameByQuality(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Byte a1;
			checkType(l,2,out a1);
			// Takes only a Byte quality and returns the result to Lua as one value.
			var ret=self.GetNameByQuality(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ScreenScale(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			// Needs no argument besides self; the returned value is pushed as one result.
			var ret=self.ScreenScale();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetUnifyAwardListByOutputId(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// The callback returns 0 and pushes nothing, so Lua gets no value back from this call.
			self.GetUnifyAwardListByOutputId(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CreateStrategosPrefab(IntPtr l) {
		try {
			// argc counts self. Two GameObjects give argc 3 and take the first branch; a
			// GameObject, an Int32 and a Single give argc 4 and take the second.
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(UnityEngine.GameObject),typeof(UnityEngine.GameObject))){
				Util self=(Util)checkSelf(l);
				UnityEngine.GameObject a1;
				checkType(l,2,out a1);
				UnityEngine.GameObject a2;
				checkType(l,3,out a2);
				var ret=self.CreateStrategosPrefab(a1,a2);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(UnityEngine.GameObject),typeof(System.Int32),typeof(System.Single))){
				Util self=(Util)checkSelf(l);
				UnityEngine.GameObject a1;
				checkType(l,2,out a1);
				System.Int32 a2;
				checkType(l,3,out a2);
				System.Single a3;
				checkType(l,4,out a3);
				var ret=self.CreateStrategosPrefab(a1,a2,a3);
				pushValue(l,ret);
				return 1;
			}
			// This line is reached when the argument count or types fit neither overload.
			LuaDLL.luaL_error(l,"No matched override function CreateStrategosPrefab to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CreateBottomDialogueStrategosRoot(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			// The Transform at index 2 is passed on, and whatever comes back is pushed to Lua.
			var ret=self.CreateBottomDialogueStrategosRoot(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetTroopSpriteNameByTroopType(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// Troop type is an Int32 here, while the quality lookups nearby take a Byte.
			var ret=self.GetTroopSpriteNameByTroopType(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetCardQualityByQuality(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Byte a1;
			checkType(l,2,out a1);
			var ret=self.GetCardQualityByQuality(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetTroopTypeByType(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetTroopTypeByType(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItemFrameSpriteNameByQualityV5(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Byte a1;
			checkType(l,2,out a1);
			// V5 and V6 are separate C# methods with the same Byte argument; Lua chooses between
			// them by name only.
			var ret=self.GetItemFrameSpriteNameByQualityV5(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetItemFrameSpriteNameByQualityV6(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Byte a1;
			checkType(l,2,out a1);
			var ret=self.GetItemFrameSpriteNameByQualityV6(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int IsArmFrameLackByType(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// Takes an Int32 type and pushes the result as one value.
			var ret=self.IsArmFrameLackByType(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetArmFrameSpriteNameByQualityType(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Byte a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			// Quality at index 2 is a Byte and type at index 3 is an Int32, so the order of the
			// arguments matters.
			var ret=self.GetArmFrameSpriteNameByQualityType(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetTroopAspd(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			Civil.Data.Card.CardVO a1;
			checkType(l,2,out a1);
			// GetTroopAspd, GetTroopAsdis and GetTroopSpeed each take a CardVO at index 2 and push
			// one result.
			var ret=self.GetTroopAspd(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetTroopAsdis(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			Civil.Data.Card.CardVO a1;
			checkType(l,2,out a1);
			var ret=self.GetTroopAsdis(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetTroopSpeed(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			Civil.Data.Card.CardVO a1;
			checkType(l,2,out a1);
			var ret=self.GetTroopSpeed(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetTime(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// GetTime and GetDayTime take an Int32, while the season, gift and minute-second
			// variants below take an Int64.
			var ret=self.GetTime(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetDayTime(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetDayTime(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetSeasonDayTime(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int64 a1;
			// The argument is read as Int64, so Lua numbers beyond the Int32 range can be passed
			// here.
			checkType(l,2,out a1);
			var ret=self.GetSeasonDayTime(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetGiftDayTime(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int64 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			// Int64 at index 2 is followed by an Int32 at index 3.
			var ret=self.GetGiftDayTime(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetMinSecTime(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int64 a1;
			checkType(l,2,out a1);
			var ret=self.GetMinSecTime(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int PackageCardAward(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Byte a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			// Takes three arguments in fixed order: Int32, then Byte, then String.
			var ret=self.PackageCardAward(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int PackageSkillAward(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.PackageSkillAward(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int PackageItemAward(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.PackageItemAward(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int PackageTroopSkill(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Byte a2;
			checkType(l,3,out a2);
			System.Boolean a3;
			checkType(l,4,out a3);
			// Takes three arguments: Int32, Byte, then a Boolean at index 4, so Lua must pass true
			// or false there.
			var ret=self.PackageTroopSkill(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetCountryName(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetCountryName(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CalItemState(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			// Both arguments are Int32, read from indexes 2 and 3.
			var ret=self.CalItemState(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CanUpCardQuality(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			Civil.Data.Card.CardVO a1;
			checkType(l,2,out a1);
			// CanUpCardQuality, CanUpCardStar and CanEquipCard all take a CardVO and push one
			// result.
			var ret=self.CanUpCardQuality(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CanUpCardStar(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			Civil.Data.Card.CardVO a1;
			checkType(l,2,out a1);
			var ret=self.CanUpCardStar(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CanEquipCard(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			Civil.Data.Card.CardVO a1;
			checkType(l,2,out a1);
			var ret=self.CanEquipCard(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetPlayerIcon(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.GetPlayerIcon(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetStringLength(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			// The string at index 2 is passed straight through, and the computed result is pushed
			// back.
			var ret=self.GetStringLength(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CreateStrategosModel(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			UnityEngine.Transform a2;
			checkType(l,3,out a2);
			System.Single a3;
			checkType(l,4,out a3);
			// Takes an Int32, a Transform and a Single, in that order.
			var ret=self.CreateStrategosModel(a1,a2,a3);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnPlayModel(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// OnPlayModel, OnIdle and ScaleParticleSystem push nothing back to Lua.
			self.OnPlayModel(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int OnIdle(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			UnityEngine.Animator a1;
			checkType(l,2,out a1);
			self.OnIdle(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ScaleParticleSystem(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			self.ScaleParticleSystem(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int AddCommonItem(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			UnityEngine.GameObject a1;
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,3,out a2);
			// Takes a GameObject at index 2 and a Vector3 position at index 3, and pushes the
			// result.
			var ret=self.AddCommonItem(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetIconSpriteNameByQuality(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Byte a1;
			checkType(l,2,out a1);
			var ret=self.GetIconSpriteNameByQuality(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int setMatrixStoneIcon(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			UISprite a2;
			checkType(l,3,out a2);
			UISprite a3;
			checkType(l,4,out a3);
			// Takes an Int32 and two UISprite objects; nothing is returned to Lua.
			self.setMatrixStoneIcon(a1,a2,a3);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int DeleteAllChildren(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			// DeleteAllChildren, JumpToModule and ChangeParent act on the objects passed in and
			// push nothing.
			self.DeleteAllChildren(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int JumpToModule(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			WindowBase a2;
			// The second argument must be a WindowBase object.
			checkType(l,3,out a2);
			self.JumpToModule(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int ChangeParent(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			UnityEngine.Transform a2;
			checkType(l,3,out a2);
			self.ChangeParent(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int IsCardConvert(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			var ret=self.IsCardConvert(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CheckCardResolveMark(IntPtr l) {
		try {
			// A Lua value matched as RewardList[] takes the first branch and a number takes the
			// second. Both expect exactly one argument after self, so argc is 2.
			int argc = LuaDLL.lua_gettop(l);
			if(matchType(l,argc,2,typeof(RewardList[]))){
				Util self=(Util)checkSelf(l);
				RewardList[] a1;
				checkType(l,2,out a1);
				var ret=self.CheckCardResolveMark(a1);
				pushValue(l,ret);
				return 1;
			}
			else if(matchType(l,argc,2,typeof(System.Int32))){
				Util self=(Util)checkSelf(l);
				System.Int32 a1;
				checkType(l,2,out a1);
				var ret=self.CheckCardResolveMark(a1);
				pushValue(l,ret);
				return 1;
			}
			LuaDLL.luaL_error(l,"No matched override function CheckCardResolveMark to call");
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardPrefabPath(IntPtr l) {
		try {
			Util self=(Util)checkSelf(l);
			// This is a getter only; reg gives cardPrefabPath a null setter.
			pushValue(l,self.cardPrefabPath);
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
			// This getter is static, so it calls no checkSelf and reads nothing from the stack; it
			// pushes Util.Instance directly.
			pushValue(l,Util.Instance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Util");
		addMember(l,GetStringColor);
		addMember(l,GetColorByQuality);
		addMember(l,GetNameByQuality);
		addMember(l,ScreenScale);
		addMember(l,GetUnifyAwardListByOutputId);
		addMember(l,CreateStrategosPrefab);
		addMember(l,CreateBottomDialogueStrategosRoot);
		addMember(l,GetTroopSpriteNameByTroopType);
		addMember(l,GetCardQualityByQuality);
		addMember(l,GetTroopTypeByType);
		addMember(l,GetItemFrameSpriteNameByQualityV5);
		addMember(l,GetItemFrameSpriteNameByQualityV6);
		addMember(l,IsArmFrameLackByType);
		addMember(l,GetArmFrameSpriteNameByQualityType);
		addMember(l,GetTroopAspd);
		addMember(l,GetTroopAsdis);
		addMember(l,GetTroopSpeed);
		addMember(l,GetTime);
		addMember(l,GetDayTime);
		addMember(l,GetSeasonDayTime);
		addMember(l,GetGiftDayTime);
		addMember(l,GetMinSecTime);
		addMember(l,PackageCardAward);
		addMember(l,PackageSkillAward);
		addMember(l,PackageItemAward);
		addMember(l,PackageTroopSkill);
		addMember(l,GetCountryName);
		addMember(l,CalItemState);
		addMember(l,CanUpCardQuality);
		addMember(l,CanUpCardStar);
		addMember(l,CanEquipCard);
		addMember(l,GetPlayerIcon);
		addMember(l,GetStringLength);
		addMember(l,CreateStrategosModel);
		addMember(l,OnPlayModel);
		addMember(l,OnIdle);
		addMember(l,ScaleParticleSystem);
		addMember(l,AddCommonItem);
		addMember(l,GetIconSpriteNameByQuality);
		addMember(l,setMatrixStoneIcon);
		addMember(l,DeleteAllChildren);
		addMember(l,JumpToModule);
		addMember(l,ChangeParent);
		addMember(l,IsCardConvert);
		addMember(l,CheckCardResolveMark);
		addMember(l,"cardPrefabPath",get_cardPrefabPath,null,true);
		// The final false registers Instance as a property of the Util type itself, so Lua reads
		// it as Util.Instance without an object.
		addMember(l,"Instance",get_Instance,null,false);
		// No parent type is given for Util, unlike the other bound types in these files.
		createTypeMetatable(l,constructor, typeof(Util));
	}
}
