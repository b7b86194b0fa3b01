/*
 * Lets Lua scripts read and write the static state held by GlobalData and call its four static
 * reset and battle methods, with SLua as the bridge. Each public static function is a Lua C
 * callback whose int return is the number of values it left on the Lua stack. Getters push the
 * member's current value and return 1. Setters convert stack slot 2 to the member's C# type,
 * assign it and return 0. Every callback turns a thrown exception into a Lua error carrying the
 * exception text, and reg must run on a Lua state before scripts touch GlobalData, since only reg
 * binds these callbacks to Lua names.
 */
using Civil.Data;
using Civil.Data.BigSail;
using Civil.Data.Conq;
using Civil.Data.Email;
using Civil.Data.GoldenTouch;
using Civil.Data.House;
using Civil.Data.Localization;
using Civil.Data.Login;
using Civil.Data.Mission;
using Civil.Data.Scene;
using Civil.Data.Skill;
using Civil.Data.Strategos;
using Civil.Data.Sys;
using Civil.Data.Troop;
using Civil.Data.Vip;
using LuaInterface;
using SimpleJson;
using SLua;
using System;
using System.Collections.Generic;

/// <summary>
/// LuaObject supplies pushValue, checkType, addMember, getTypeTable and createTypeMetatable, which
/// every callback and reg rely on. The class keeps no fields, so every read and write goes straight
/// to GlobalData's static members.
/// </summary>
public class Lua_GlobalData : LuaObject
{
	/// <summary>
	/// The attribute marks the method as a native callback of type LuaCSFunction, which
	/// ahead-of-time platforms such as IL2CPP need before a static method can be handed to Lua.
	/// Every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		// The try covers both the allocation and the push, so a failure in GlobalData's
		// constructor reaches the script as a Lua error instead of an exception thrown into native
		// code.
		try
		{
			// The members that reg binds are registered with a last addMember argument of false,
			// which marks them as static, so they work on GlobalData's static state and not on
			// this new object.
			GlobalData o = new GlobalData();
			// pushValue leaves the new object on the stack as the single result, and the 1
			// returned below tells Lua to take exactly that one value.
			LuaObject.pushValue(l, o);
			return 1;
		}
		catch (Exception ex)
		{
			// ex.ToString() carries the exception type, message and stack trace, so the Lua error
			// shows where in C# the call failed and not just its message.
			LuaDLL.luaL_error(l, ex.ToString());
			// Zero results are reported on this path. The return keeps every path returning an
			// int; the script sees the error raised above, not a value.
			return 0;
		}
	}

	/// <summary>
	/// Lua calls this as GlobalData.ResetLogin. SLua's single-argument addMember used in reg takes
	/// the name from the method, treats the _s suffix as the mark of a static function and drops it
	/// from the Lua name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ResetLogin_s(IntPtr l)
	{
		try
		{
			// No stack slot is read, so any arguments a script passes are ignored rather than
			// rejected. Which fields ResetLogin clears is decided inside GlobalData.
			GlobalData.ResetLogin();
			// No results are pushed. A script learns only that the call came back without raising
			// a Lua error.
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ResetPlayer_s(IntPtr l)
	{
		try
		{
			// Forwarded with no arguments, like ResetLogin. The two resets are bound as separate
			// Lua functions, so a script can run either one without the other.
			GlobalData.ResetPlayer();
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CheckBattleInit_s(IntPtr l)
	{
		try
		{
			// This wrapper adds no checks of its own. Any exception that CheckBattleInit throws
			// reaches the catch below and is raised in Lua with its full text.
			GlobalData.CheckBattleInit();
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ClearBattleData_s(IntPtr l)
	{
		try
		{
			// Bound as a plain static call, the same way as CheckBattleInit. Calling the two in
			// any order is left to the Lua caller, because nothing here tracks whether a battle
			// was initialised first.
			GlobalData.ClearBattleData();
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Each getter below has the same shape. It reads the static member at call time, pushes it as
	/// the only result and returns 1, so a script sees the latest value assigned from either C# or
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LoginVo(IntPtr l)
	{
		try
		{
			LuaObject.pushValue(l, GlobalData.LoginVo);
			// The returned count must match what was pushed. If it reported a different count, the
			// script would receive the wrong values from the stack.
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Each setter below has the same shape. It converts stack slot 2 to the member's declared
	/// type, assigns the result straight to GlobalData and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_LoginVo(IntPtr l)
	{
		try
		{
			LoginVO loginVo;
			// Slot 1 holds what the assignment was made on, so the new value sits at slot 2. A
			// value that cannot be read as LoginVO ends as a Lua error through the catch.
			LuaObject.checkType(l, 2, out loginVo);
			// The converted value replaces the stored one outright. No check runs here before the
			// write, so whatever checkType yields is what later getters return.
			GlobalData.LoginVo = loginVo;
			// In Lua an assignment is a statement, so the setter has nothing to hand back and
			// reports zero values.
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LogingameVo(IntPtr l)
	{
		try
		{
			// LogingameVo is a member separate from LoginVo, with its own type LoginGameVO.
			// Setting one of the two leaves the other unchanged.
			LuaObject.pushValue(l, GlobalData.LogingameVo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_LogingameVo(IntPtr l)
	{
		try
		{
			LoginGameVO logingameVo;
			// The conversion targets LoginGameVO, the type of the local. Any other value fails
			// inside checkType and is reported by the catch as a Lua error.
			LuaObject.checkType(l, 2, out logingameVo);
			GlobalData.LogingameVo = logingameVo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_PlayerVo(IntPtr l)
	{
		try
		{
			// The value is read from GlobalData.PlayerVo on every access. Lua code that keeps the
			// result in a local does not see a later set_PlayerVo replace the stored member.
			LuaObject.pushValue(l, GlobalData.PlayerVo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_PlayerVo(IntPtr l)
	{
		try
		{
			PlayerVO playerVo;
			// checkType accepts only values that convert to PlayerVO, so the member's declared
			// type is the only rule enforced on writes from Lua.
			LuaObject.checkType(l, 2, out playerVo);
			GlobalData.PlayerVo = playerVo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_FunctionOpenVO(IntPtr l)
	{
		try
		{
			// The Lua name FunctionOpenVO is also the name of the member's type, as the setter's
			// local shows.
			LuaObject.pushValue(l, GlobalData.FunctionOpenVO);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_FunctionOpenVO(IntPtr l)
	{
		try
		{
			FunctionOpenVO functionOpenVO;
			// The assignment happens even when the new value is the object already stored, so
			// setting the same object again simply repeats the write.
			LuaObject.checkType(l, 2, out functionOpenVO);
			GlobalData.FunctionOpenVO = functionOpenVO;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_SkillDataMng(IntPtr l)
	{
		try
		{
			// SkillDataMng holds a SkillDataManager. The getter hands Lua whatever is stored and
			// never creates an instance when the member is empty.
			LuaObject.pushValue(l, GlobalData.SkillDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_SkillDataMng(IntPtr l)
	{
		try
		{
			SkillDataManager skillDataMng;
			// Conversion targets SkillDataManager. Because the member is static, the new value is
			// seen by every later read in this process, from C# or from any Lua state.
			LuaObject.checkType(l, 2, out skillDataMng);
			GlobalData.SkillDataMng = skillDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_TroopDataMng(IntPtr l)
	{
		try
		{
			// The Lua name is TroopDataMng, but the member's declared type is TroopsDataMng, so
			// that is the type the setter below accepts.
			LuaObject.pushValue(l, GlobalData.TroopDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_TroopDataMng(IntPtr l)
	{
		try
		{
			TroopsDataMng troopDataMng;
			// A value that does not convert to TroopsDataMng stops inside checkType, before any
			// assignment, so a failed set leaves the old value in place.
			LuaObject.checkType(l, 2, out troopDataMng);
			GlobalData.TroopDataMng = troopDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_DropVo(IntPtr l)
	{
		try
		{
			// DropVo is read and written as a DropVO.
			LuaObject.pushValue(l, GlobalData.DropVo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_DropVo(IntPtr l)
	{
		try
		{
			DropVO dropVo;
			// If conversion fails, the assignment on the next line never runs, so the stored
			// DropVO stays as it was.
			LuaObject.checkType(l, 2, out dropVo);
			GlobalData.DropVo = dropVo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_SysAttr(IntPtr l)
	{
		try
		{
			// The Lua name SysAttr maps to a member of type SysProps, as the setter's local
			// declares.
			LuaObject.pushValue(l, GlobalData.SysAttr);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_SysAttr(IntPtr l)
	{
		try
		{
			SysProps sysAttr;
			// Conversion targets SysProps. A Lua table is accepted only if checkType can turn it
			// into that type.
			LuaObject.checkType(l, 2, out sysAttr);
			GlobalData.SysAttr = sysAttr;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Pvpinfovo(IntPtr l)
	{
		try
		{
			// Lua keys are case-sensitive, so scripts must use the exact spelling Pvpinfovo bound
			// in reg. The value itself is of type PvpInfoVo.
			LuaObject.pushValue(l, GlobalData.Pvpinfovo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_Pvpinfovo(IntPtr l)
	{
		try
		{
			PvpInfoVo pvpinfovo;
			// The local's type, PvpInfoVo, is the type checkType converts to here.
			LuaObject.checkType(l, 2, out pvpinfovo);
			GlobalData.Pvpinfovo = pvpinfovo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Chatvo(IntPtr l)
	{
		try
		{
			// Chatvo is bound with this lowercase spelling. Reads and writes carry a ChatVO.
			LuaObject.pushValue(l, GlobalData.Chatvo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_Chatvo(IntPtr l)
	{
		try
		{
			ChatVO chatvo;
			// A failed conversion to ChatVO is raised as a Lua error, and the previous Chatvo
			// stays stored.
			LuaObject.checkType(l, 2, out chatvo);
			GlobalData.Chatvo = chatvo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_FriendManager(IntPtr l)
	{
		try
		{
			// FriendManager is both the member's name and its type, so the Lua name matches the C#
			// type name exactly.
			LuaObject.pushValue(l, GlobalData.FriendManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_FriendManager(IntPtr l)
	{
		try
		{
			FriendManager friendManager;
			// checkType converts slot 2 to FriendManager before the assignment, so only that type
			// can be stored from Lua.
			LuaObject.checkType(l, 2, out friendManager);
			GlobalData.FriendManager = friendManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_MissionDataMng(IntPtr l)
	{
		try
		{
			// MissionDataMng holds a MissionDataManager. It is a member separate from
			// GrowMissionMng and DailyMissionMng, which have their own types and accessors below.
			LuaObject.pushValue(l, GlobalData.MissionDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_MissionDataMng(IntPtr l)
	{
		try
		{
			MissionDataManager missionDataMng;
			// Only a MissionDataManager gets past the conversion. Setting it does not touch the
			// grow or daily mission members.
			LuaObject.checkType(l, 2, out missionDataMng);
			GlobalData.MissionDataMng = missionDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ShopData(IntPtr l)
	{
		try
		{
			// ShopData is exposed under the same name as its type, ShopData.
			LuaObject.pushValue(l, GlobalData.ShopData);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ShopData(IntPtr l)
	{
		try
		{
			ShopData shopData;
			// The converted ShopData replaces the stored reference. Nothing here keeps the
			// previous one.
			LuaObject.checkType(l, 2, out shopData);
			GlobalData.ShopData = shopData;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CruciataVO(IntPtr l)
	{
		try
		{
			// CruciataVO holds a CruciataVO. CruciataGodDataMng is a separate member with its own
			// accessors further down.
			LuaObject.pushValue(l, GlobalData.CruciataVO);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CruciataVO(IntPtr l)
	{
		try
		{
			CruciataVO cruciataVO;
			// Conversion targets CruciataVO. Writing this member leaves CruciataGodDataMng as it
			// was.
			LuaObject.checkType(l, 2, out cruciataVO);
			GlobalData.CruciataVO = cruciataVO;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ConquestSeasonData(IntPtr l)
	{
		try
		{
			// The Lua name ConquestSeasonData maps to a member whose declared type is
			// QualifyingSeasonData.
			LuaObject.pushValue(l, GlobalData.ConquestSeasonData);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ConquestSeasonData(IntPtr l)
	{
		try
		{
			QualifyingSeasonData conquestSeasonData;
			// The setter accepts only values convertible to QualifyingSeasonData, whatever the Lua
			// name suggests.
			LuaObject.checkType(l, 2, out conquestSeasonData);
			GlobalData.ConquestSeasonData = conquestSeasonData;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_RankVo(IntPtr l)
	{
		try
		{
			// RankVo is read and written as a RankVO.
			LuaObject.pushValue(l, GlobalData.RankVo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_RankVo(IntPtr l)
	{
		try
		{
			RankVO rankVo;
			// A conversion failure to RankVO is reported through the catch, and RankVo keeps its
			// previous value.
			LuaObject.checkType(l, 2, out rankVo);
			GlobalData.RankVo = rankVo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_QualifyingMng(IntPtr l)
	{
		try
		{
			// QualifyingMng holds a QualifyingData. It is a different member from
			// QualifyingManager, which holds a QualifyingDataManager, so writing one does not
			// change the other.
			LuaObject.pushValue(l, GlobalData.QualifyingMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_QualifyingMng(IntPtr l)
	{
		try
		{
			QualifyingData qualifyingMng;
			// Conversion here targets QualifyingData, not QualifyingDataManager. Passing the other
			// type fails the check.
			LuaObject.checkType(l, 2, out qualifyingMng);
			GlobalData.QualifyingMng = qualifyingMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ConsumeDataMng(IntPtr l)
	{
		try
		{
			// The Lua name ConsumeDataMng maps to a member of type ConsumDataManager.
			LuaObject.pushValue(l, GlobalData.ConsumeDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ConsumeDataMng(IntPtr l)
	{
		try
		{
			ConsumDataManager consumeDataMng;
			// Conversion targets ConsumDataManager, the type declared by the local.
			LuaObject.checkType(l, 2, out consumeDataMng);
			GlobalData.ConsumeDataMng = consumeDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Strategosvo(IntPtr l)
	{
		try
		{
			// Strategosvo holds a StrategosVO. The list StrategosHoldCardList is a separate member
			// with its own accessors.
			LuaObject.pushValue(l, GlobalData.Strategosvo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_Strategosvo(IntPtr l)
	{
		try
		{
			StrategosVO strategosvo;
			// Only a StrategosVO can be stored through this setter.
			LuaObject.checkType(l, 2, out strategosvo);
			GlobalData.Strategosvo = strategosvo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_VipMng(IntPtr l)
	{
		try
		{
			// VipMng holds a VipManager. VipShopManager and VipBuyData are separate members, each
			// with its own type.
			LuaObject.pushValue(l, GlobalData.VipMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_VipMng(IntPtr l)
	{
		try
		{
			VipManager vipMng;
			// Conversion targets VipManager. Setting it leaves the other Vip members unchanged.
			LuaObject.checkType(l, 2, out vipMng);
			GlobalData.VipMng = vipMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_GuideNewData(IntPtr l)
	{
		try
		{
			// GuideNewData is exposed under the same name as its type.
			LuaObject.pushValue(l, GlobalData.GuideNewData);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_GuideNewData(IntPtr l)
	{
		try
		{
			GuideNewData guideNewData;
			// The conversion to GuideNewData must succeed before the static member is overwritten.
			LuaObject.checkType(l, 2, out guideNewData);
			GlobalData.GuideNewData = guideNewData;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_SceneVo(IntPtr l)
	{
		try
		{
			// SceneVo is read and written as a SceneVO.
			LuaObject.pushValue(l, GlobalData.SceneVo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_SceneVo(IntPtr l)
	{
		try
		{
			SceneVO sceneVo;
			// A value that cannot become a SceneVO ends as a Lua error, and the member is left
			// unchanged.
			LuaObject.checkType(l, 2, out sceneVo);
			GlobalData.SceneVo = sceneVo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_OutputDataMng(IntPtr l)
	{
		try
		{
			// OutputDataMng holds an OutPutDataManager. OutputGoToMng, further down, is a separate
			// member of type OutputGoToManager.
			LuaObject.pushValue(l, GlobalData.OutputDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_OutputDataMng(IntPtr l)
	{
		try
		{
			OutPutDataManager outputDataMng;
			// Conversion targets OutPutDataManager, spelled as the type is declared.
			LuaObject.checkType(l, 2, out outputDataMng);
			GlobalData.OutputDataMng = outputDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_SettingVo(IntPtr l)
	{
		try
		{
			// SettingVo is read and written as a SettingVO.
			LuaObject.pushValue(l, GlobalData.SettingVo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_SettingVo(IntPtr l)
	{
		try
		{
			SettingVO settingVo;
			// Conversion targets SettingVO. The new value is visible to the next read from either
			// side.
			LuaObject.checkType(l, 2, out settingVo);
			GlobalData.SettingVo = settingVo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ItemDataMng(IntPtr l)
	{
		try
		{
			// ItemDataMng holds an ItemDataManager.
			LuaObject.pushValue(l, GlobalData.ItemDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ItemDataMng(IntPtr l)
	{
		try
		{
			ItemDataManager itemDataMng;
			// Only an ItemDataManager can be stored from Lua through this setter.
			LuaObject.checkType(l, 2, out itemDataMng);
			GlobalData.ItemDataMng = itemDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_GangDataMng(IntPtr l)
	{
		try
		{
			// GangDataMng holds a GangDataManager.
			LuaObject.pushValue(l, GlobalData.GangDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_GangDataMng(IntPtr l)
	{
		try
		{
			GangDataManager gangDataMng;
			// Conversion targets GangDataManager before the assignment.
			LuaObject.checkType(l, 2, out gangDataMng);
			GlobalData.GangDataMng = gangDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CardStarQualityMng(IntPtr l)
	{
		try
		{
			// CardStarQualityMng holds a CardStarQualityManager, one of several separate
			// card-related members bound below.
			LuaObject.pushValue(l, GlobalData.CardStarQualityMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CardStarQualityMng(IntPtr l)
	{
		try
		{
			CardStarQualityManager cardStarQualityMng;
			// Conversion targets CardStarQualityManager.
			LuaObject.checkType(l, 2, out cardStarQualityMng);
			GlobalData.CardStarQualityMng = cardStarQualityMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CardUpGradeMaterialDataMng(IntPtr l)
	{
		try
		{
			// CardUpGradeMaterialDataMng holds a CardUpGradeMaterialDataManager.
			LuaObject.pushValue(l, GlobalData.CardUpGradeMaterialDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CardUpGradeMaterialDataMng(IntPtr l)
	{
		try
		{
			CardUpGradeMaterialDataManager cardUpGradeMaterialDataMng;
			// Conversion targets CardUpGradeMaterialDataManager, exactly as the local declares.
			LuaObject.checkType(l, 2, out cardUpGradeMaterialDataMng);
			GlobalData.CardUpGradeMaterialDataMng = cardUpGradeMaterialDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CardGroupDataMng(IntPtr l)
	{
		try
		{
			// Despite the Mng in its Lua name, this member's declared type is CardGroupVO, as the
			// setter's local shows.
			LuaObject.pushValue(l, GlobalData.CardGroupDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CardGroupDataMng(IntPtr l)
	{
		try
		{
			CardGroupVO cardGroupDataMng;
			// The setter accepts a CardGroupVO, not a manager type. Other values fail in
			// checkType.
			LuaObject.checkType(l, 2, out cardGroupDataMng);
			GlobalData.CardGroupDataMng = cardGroupDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_PlayerInformationDataMng(IntPtr l)
	{
		try
		{
			// PlayerInformationDataMng holds a PlayerInformationDataManager, kept apart from
			// PlayerVo.
			LuaObject.pushValue(l, GlobalData.PlayerInformationDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_PlayerInformationDataMng(IntPtr l)
	{
		try
		{
			PlayerInformationDataManager playerInformationDataMng;
			// Conversion targets PlayerInformationDataManager. Setting it does not touch PlayerVo.
			LuaObject.checkType(l, 2, out playerInformationDataMng);
			GlobalData.PlayerInformationDataMng = playerInformationDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_EmailMng(IntPtr l)
	{
		try
		{
			// EmailMng holds an EmailManager.
			LuaObject.pushValue(l, GlobalData.EmailMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_EmailMng(IntPtr l)
	{
		try
		{
			EmailManager emailMng;
			// Conversion targets EmailManager.
			LuaObject.checkType(l, 2, out emailMng);
			GlobalData.EmailMng = emailMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_GrowMissionMng(IntPtr l)
	{
		try
		{
			// GrowMissionMng holds a GrowMissionManager, separate from MissionDataMng and
			// DailyMissionMng.
			LuaObject.pushValue(l, GlobalData.GrowMissionMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_GrowMissionMng(IntPtr l)
	{
		try
		{
			GrowMissionManager growMissionMng;
			// Only a GrowMissionManager can be stored through this setter.
			LuaObject.checkType(l, 2, out growMissionMng);
			GlobalData.GrowMissionMng = growMissionMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_DailyMissionMng(IntPtr l)
	{
		try
		{
			// DailyMissionMng holds a DailyMissionManager.
			LuaObject.pushValue(l, GlobalData.DailyMissionMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_DailyMissionMng(IntPtr l)
	{
		try
		{
			DailyMissionManager dailyMissionMng;
			// Conversion targets DailyMissionManager. The other mission members stay as they were.
			LuaObject.checkType(l, 2, out dailyMissionMng);
			GlobalData.DailyMissionMng = dailyMissionMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_GoldenTouchMng(IntPtr l)
	{
		try
		{
			// GoldenTouchMng holds a GoldenTouchManager.
			LuaObject.pushValue(l, GlobalData.GoldenTouchMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_GoldenTouchMng(IntPtr l)
	{
		try
		{
			GoldenTouchManager goldenTouchMng;
			// Conversion targets GoldenTouchManager.
			LuaObject.checkType(l, 2, out goldenTouchMng);
			GlobalData.GoldenTouchMng = goldenTouchMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CardBeginnerMng(IntPtr l)
	{
		try
		{
			// CardBeginnerMng holds a CardBeginnerManager.
			LuaObject.pushValue(l, GlobalData.CardBeginnerMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CardBeginnerMng(IntPtr l)
	{
		try
		{
			CardBeginnerManager cardBeginnerMng;
			// Conversion targets CardBeginnerManager.
			LuaObject.checkType(l, 2, out cardBeginnerMng);
			GlobalData.CardBeginnerMng = cardBeginnerMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CardItemComposeMng(IntPtr l)
	{
		try
		{
			// CardItemComposeMng holds a CardItemComposeManager.
			LuaObject.pushValue(l, GlobalData.CardItemComposeMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CardItemComposeMng(IntPtr l)
	{
		try
		{
			CardItemComposeManager cardItemComposeMng;
			// Conversion targets CardItemComposeManager.
			LuaObject.checkType(l, 2, out cardItemComposeMng);
			GlobalData.CardItemComposeMng = cardItemComposeMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CitySystemVo(IntPtr l)
	{
		try
		{
			// CitySystemVo is exposed under the same name as its type, CitySystemVo.
			LuaObject.pushValue(l, GlobalData.CitySystemVo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CitySystemVo(IntPtr l)
	{
		try
		{
			CitySystemVo citySystemVo;
			// Conversion targets CitySystemVo. CityDiscoveryDataMng is a separate member and is
			// not affected.
			LuaObject.checkType(l, 2, out citySystemVo);
			GlobalData.CitySystemVo = citySystemVo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_DialDataManager(IntPtr l)
	{
		try
		{
			// DialDataManager is both the member's name and its type.
			LuaObject.pushValue(l, GlobalData.DialDataManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_DialDataManager(IntPtr l)
	{
		try
		{
			DialDataManager dialDataManager;
			// Conversion targets DialDataManager.
			LuaObject.checkType(l, 2, out dialDataManager);
			GlobalData.DialDataManager = dialDataManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ScoopDiamondVo(IntPtr l)
	{
		try
		{
			// The Lua name ScoopDiamondVo maps to a member of type ScoopDiamondVO.
			LuaObject.pushValue(l, GlobalData.ScoopDiamondVo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ScoopDiamondVo(IntPtr l)
	{
		try
		{
			ScoopDiamondVO scoopDiamondVo;
			// Conversion targets ScoopDiamondVO, with the capitalisation of the type.
			LuaObject.checkType(l, 2, out scoopDiamondVo);
			GlobalData.ScoopDiamondVo = scoopDiamondVo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_PyramidDataManager(IntPtr l)
	{
		try
		{
			// PyramidDataManager is both the member's name and its type.
			LuaObject.pushValue(l, GlobalData.PyramidDataManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_PyramidDataManager(IntPtr l)
	{
		try
		{
			PyramidDataManager pyramidDataManager;
			// Conversion targets PyramidDataManager.
			LuaObject.checkType(l, 2, out pyramidDataManager);
			GlobalData.PyramidDataManager = pyramidDataManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ColosseumManager(IntPtr l)
	{
		try
		{
			// ColosseumManager is both the member's name and its type.
			LuaObject.pushValue(l, GlobalData.ColosseumManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ColosseumManager(IntPtr l)
	{
		try
		{
			ColosseumManager colosseumManager;
			// Conversion targets ColosseumManager.
			LuaObject.checkType(l, 2, out colosseumManager);
			GlobalData.ColosseumManager = colosseumManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_EscortManager(IntPtr l)
	{
		try
		{
			// EscortManager is both the member's name and its type.
			LuaObject.pushValue(l, GlobalData.EscortManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_EscortManager(IntPtr l)
	{
		try
		{
			EscortManager escortManager;
			// Conversion targets EscortManager.
			LuaObject.checkType(l, 2, out escortManager);
			GlobalData.EscortManager = escortManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_VipShopManager(IntPtr l)
	{
		try
		{
			// VipShopManager holds a VipShopManager, separate from VipMng.
			LuaObject.pushValue(l, GlobalData.VipShopManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_VipShopManager(IntPtr l)
	{
		try
		{
			VipShopManager vipShopManager;
			// Conversion targets VipShopManager. Setting it leaves VipMng unchanged.
			LuaObject.checkType(l, 2, out vipShopManager);
			GlobalData.VipShopManager = vipShopManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_BigMapEventManager(IntPtr l)
	{
		try
		{
			// BigMapEventManager is both the member's name and its type.
			LuaObject.pushValue(l, GlobalData.BigMapEventManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_BigMapEventManager(IntPtr l)
	{
		try
		{
			BigMapEventManager bigMapEventManager;
			// Conversion targets BigMapEventManager.
			LuaObject.checkType(l, 2, out bigMapEventManager);
			GlobalData.BigMapEventManager = bigMapEventManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CityDiscoveryDataMng(IntPtr l)
	{
		try
		{
			// CityDiscoveryDataMng holds a CityDiscoveryDataManager.
			LuaObject.pushValue(l, GlobalData.CityDiscoveryDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CityDiscoveryDataMng(IntPtr l)
	{
		try
		{
			CityDiscoveryDataManager cityDiscoveryDataMng;
			// Conversion targets CityDiscoveryDataManager.
			LuaObject.checkType(l, 2, out cityDiscoveryDataMng);
			GlobalData.CityDiscoveryDataMng = cityDiscoveryDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_OutputGoToMng(IntPtr l)
	{
		try
		{
			// OutputGoToMng holds an OutputGoToManager, separate from OutputDataMng.
			LuaObject.pushValue(l, GlobalData.OutputGoToMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_OutputGoToMng(IntPtr l)
	{
		try
		{
			OutputGoToManager outputGoToMng;
			// Conversion targets OutputGoToManager. OutputDataMng stays as it was.
			LuaObject.checkType(l, 2, out outputGoToMng);
			GlobalData.OutputGoToMng = outputGoToMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_StoresBaseVO(IntPtr l)
	{
		try
		{
			// The Lua name StoresBaseVO maps to a member of type StoreBaseVO, without the s.
			LuaObject.pushValue(l, GlobalData.StoresBaseVO);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_StoresBaseVO(IntPtr l)
	{
		try
		{
			StoreBaseVO storesBaseVO;
			// Conversion targets StoreBaseVO, the singular form used by the type.
			LuaObject.checkType(l, 2, out storesBaseVO);
			GlobalData.StoresBaseVO = storesBaseVO;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_HouseDataMng(IntPtr l)
	{
		try
		{
			// HouseDataMng holds a HouseDataManger, spelled as the type is declared. HouseVO is a
			// separate member bound next.
			LuaObject.pushValue(l, GlobalData.HouseDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_HouseDataMng(IntPtr l)
	{
		try
		{
			HouseDataManger houseDataMng;
			// Conversion targets HouseDataManger. A HouseVO passed here fails the check.
			LuaObject.checkType(l, 2, out houseDataMng);
			GlobalData.HouseDataMng = houseDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_HouseVO(IntPtr l)
	{
		try
		{
			// HouseVO is exposed under the same name as its type.
			LuaObject.pushValue(l, GlobalData.HouseVO);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_HouseVO(IntPtr l)
	{
		try
		{
			HouseVO houseVO;
			// Conversion targets HouseVO. HouseDataMng is left unchanged.
			LuaObject.checkType(l, 2, out houseVO);
			GlobalData.HouseVO = houseVO;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_BigSailDataManager(IntPtr l)
	{
		try
		{
			// BigSailDataManager is both the member's name and its type, and is paired with the
			// separate BigSailVO member below.
			LuaObject.pushValue(l, GlobalData.BigSailDataManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_BigSailDataManager(IntPtr l)
	{
		try
		{
			BigSailDataManager bigSailDataManager;
			// Conversion targets BigSailDataManager.
			LuaObject.checkType(l, 2, out bigSailDataManager);
			GlobalData.BigSailDataManager = bigSailDataManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_BigSailVO(IntPtr l)
	{
		try
		{
			// BigSailVO is exposed under the same name as its type.
			LuaObject.pushValue(l, GlobalData.BigSailVO);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_BigSailVO(IntPtr l)
	{
		try
		{
			BigSailVO bigSailVO;
			// Conversion targets BigSailVO.
			LuaObject.checkType(l, 2, out bigSailVO);
			GlobalData.BigSailVO = bigSailVO;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_StoneDataMng(IntPtr l)
	{
		try
		{
			// The Lua name StoneDataMng maps to a member of type StoneMatrixDataManager.
			LuaObject.pushValue(l, GlobalData.StoneDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_StoneDataMng(IntPtr l)
	{
		try
		{
			StoneMatrixDataManager stoneDataMng;
			// Conversion targets StoneMatrixDataManager.
			LuaObject.checkType(l, 2, out stoneDataMng);
			GlobalData.StoneDataMng = stoneDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LocalizationMng(IntPtr l)
	{
		try
		{
			// LocalizationMng holds a LocalizationManager.
			LuaObject.pushValue(l, GlobalData.LocalizationMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_LocalizationMng(IntPtr l)
	{
		try
		{
			LocalizationManager localizationMng;
			// Conversion targets LocalizationManager. The new instance serves every later read
			// from C# and Lua alike.
			LuaObject.checkType(l, 2, out localizationMng);
			GlobalData.LocalizationMng = localizationMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CommonValue(IntPtr l)
	{
		try
		{
			// CommonValue is both the member's name and its type.
			LuaObject.pushValue(l, GlobalData.CommonValue);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CommonValue(IntPtr l)
	{
		try
		{
			CommonValue commonValue;
			// Conversion targets CommonValue.
			LuaObject.checkType(l, 2, out commonValue);
			GlobalData.CommonValue = commonValue;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_TreasureDataManager(IntPtr l)
	{
		try
		{
			// The Lua name TreasureDataManager maps to a member of type TreasureManager.
			LuaObject.pushValue(l, GlobalData.TreasureDataManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_TreasureDataManager(IntPtr l)
	{
		try
		{
			TreasureManager treasureDataManager;
			// Conversion targets TreasureManager, not a type called TreasureDataManager.
			LuaObject.checkType(l, 2, out treasureDataManager);
			GlobalData.TreasureDataManager = treasureDataManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_QualifyingManager(IntPtr l)
	{
		try
		{
			// QualifyingManager holds a QualifyingDataManager and is distinct from QualifyingMng,
			// which holds a QualifyingData.
			LuaObject.pushValue(l, GlobalData.QualifyingManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_QualifyingManager(IntPtr l)
	{
		try
		{
			QualifyingDataManager qualifyingManager;
			// Conversion targets QualifyingDataManager. QualifyingMng is left unchanged.
			LuaObject.checkType(l, 2, out qualifyingManager);
			GlobalData.QualifyingManager = qualifyingManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_RechargeGiftVo(IntPtr l)
	{
		try
		{
			// The Lua name RechargeGiftVo maps to a member of type RechargeGiftVO.
			LuaObject.pushValue(l, GlobalData.RechargeGiftVo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_RechargeGiftVo(IntPtr l)
	{
		try
		{
			RechargeGiftVO rechargeGiftVo;
			// Conversion targets RechargeGiftVO.
			LuaObject.checkType(l, 2, out rechargeGiftVo);
			GlobalData.RechargeGiftVo = rechargeGiftVo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_FuBenCollectManager(IntPtr l)
	{
		try
		{
			// FuBenCollectManager is both the member's name and its type.
			LuaObject.pushValue(l, GlobalData.FuBenCollectManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_FuBenCollectManager(IntPtr l)
	{
		try
		{
			FuBenCollectManager fuBenCollectManager;
			// Conversion targets FuBenCollectManager.
			LuaObject.checkType(l, 2, out fuBenCollectManager);
			GlobalData.FuBenCollectManager = fuBenCollectManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CheckRoleDetailsVo(IntPtr l)
	{
		try
		{
			// CheckRoleDetailsVo is both the member's name and its type.
			LuaObject.pushValue(l, GlobalData.CheckRoleDetailsVo);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CheckRoleDetailsVo(IntPtr l)
	{
		try
		{
			CheckRoleDetailsVo checkRoleDetailsVo;
			// Conversion targets CheckRoleDetailsVo.
			LuaObject.checkType(l, 2, out checkRoleDetailsVo);
			GlobalData.CheckRoleDetailsVo = checkRoleDetailsVo;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CruciataGodDataMng(IntPtr l)
	{
		try
		{
			// CruciataGodDataMng holds a CruciataGodDataManager, separate from CruciataVO.
			LuaObject.pushValue(l, GlobalData.CruciataGodDataMng);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CruciataGodDataMng(IntPtr l)
	{
		try
		{
			CruciataGodDataManager cruciataGodDataMng;
			// Conversion targets CruciataGodDataManager. CruciataVO stays as it was.
			LuaObject.checkType(l, 2, out cruciataGodDataMng);
			GlobalData.CruciataGodDataMng = cruciataGodDataMng;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_GoldsteinExchangeData(IntPtr l)
	{
		try
		{
			// The Lua name GoldsteinExchangeData maps to a member of type
			// GoldsteinExchangeDataManager.
			LuaObject.pushValue(l, GlobalData.GoldsteinExchangeData);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_GoldsteinExchangeData(IntPtr l)
	{
		try
		{
			GoldsteinExchangeDataManager goldsteinExchangeData;
			// Conversion targets GoldsteinExchangeDataManager, the manager type, not a data type
			// of the Lua name.
			LuaObject.checkType(l, 2, out goldsteinExchangeData);
			GlobalData.GoldsteinExchangeData = goldsteinExchangeData;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_GameTextResolve(IntPtr l)
	{
		try
		{
			// GameTextResolve is both the member's name and its type.
			LuaObject.pushValue(l, GlobalData.GameTextResolve);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_GameTextResolve(IntPtr l)
	{
		try
		{
			GameTextResolve gameTextResolve;
			// Conversion targets GameTextResolve.
			LuaObject.checkType(l, 2, out gameTextResolve);
			GlobalData.GameTextResolve = gameTextResolve;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_VipBuyData(IntPtr l)
	{
		try
		{
			// VipBuyData is both the member's name and its type, and is separate from VipMng and
			// VipShopManager.
			LuaObject.pushValue(l, GlobalData.VipBuyData);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_VipBuyData(IntPtr l)
	{
		try
		{
			VipBuyData vipBuyData;
			// Conversion targets VipBuyData.
			LuaObject.checkType(l, 2, out vipBuyData);
			GlobalData.VipBuyData = vipBuyData;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_ContestManager(IntPtr l)
	{
		try
		{
			// ContestManager is both the member's name and its type.
			LuaObject.pushValue(l, GlobalData.ContestManager);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_ContestManager(IntPtr l)
	{
		try
		{
			ContestManager contestManager;
			// Conversion targets ContestManager. It is the last object-typed member before the
			// flag and number members below.
			LuaObject.checkType(l, 2, out contestManager);
			GlobalData.ContestManager = contestManager;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsServerInited(IntPtr l)
	{
		try
		{
			// A bool is a value type, so the script receives the flag as it is at this moment.
			// Changing its copy in Lua does not change GlobalData.
			LuaObject.pushValue(l, GlobalData.IsServerInited);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsServerInited(IntPtr l)
	{
		try
		{
			bool isServerInited;
			// The flag is converted from slot 2 into a C# bool. Only this setter call changes the
			// stored flag from Lua.
			LuaObject.checkType(l, 2, out isServerInited);
			GlobalData.IsServerInited = isServerInited;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsBattleLoaded(IntPtr l)
	{
		try
		{
			// IsBattleLoaded is read fresh on each access. A script that caches it must read it
			// again to see a change made from C#.
			LuaObject.pushValue(l, GlobalData.IsBattleLoaded);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsBattleLoaded(IntPtr l)
	{
		try
		{
			bool isBattleLoaded;
			// Each battle flag below has its own setter, so setting one never changes another.
			// Keeping them consistent with each other is left to the callers.
			LuaObject.checkType(l, 2, out isBattleLoaded);
			GlobalData.IsBattleLoaded = isBattleLoaded;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsBattleReady(IntPtr l)
	{
		try
		{
			// IsBattleReady is pushed by value as a boolean.
			LuaObject.pushValue(l, GlobalData.IsBattleReady);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsBattleReady(IntPtr l)
	{
		try
		{
			bool isBattleReady;
			// Conversion to bool happens before the assignment, so a value that cannot be
			// converted leaves IsBattleReady as it was.
			LuaObject.checkType(l, 2, out isBattleReady);
			GlobalData.IsBattleReady = isBattleReady;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsInSweep(IntPtr l)
	{
		try
		{
			// IsInSweep is pushed by value, like the other flags.
			LuaObject.pushValue(l, GlobalData.IsInSweep);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsInSweep(IntPtr l)
	{
		try
		{
			bool isInSweep;
			// The converted bool replaces IsInSweep directly.
			LuaObject.checkType(l, 2, out isInSweep);
			GlobalData.IsInSweep = isInSweep;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsHandclasp(IntPtr l)
	{
		try
		{
			// IsHandclasp is pushed by value as a boolean.
			LuaObject.pushValue(l, GlobalData.IsHandclasp);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsHandclasp(IntPtr l)
	{
		try
		{
			bool isHandclasp;
			// The converted bool replaces IsHandclasp. No other flag is touched.
			LuaObject.checkType(l, 2, out isHandclasp);
			GlobalData.IsHandclasp = isHandclasp;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsBattleStart(IntPtr l)
	{
		try
		{
			// IsBattleStart and IsBattleEnd are separate flags. Nothing here stops both from being
			// true at once.
			LuaObject.pushValue(l, GlobalData.IsBattleStart);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsBattleStart(IntPtr l)
	{
		try
		{
			bool isBattleStart;
			// Writing IsBattleStart leaves IsBattleEnd untouched.
			LuaObject.checkType(l, 2, out isBattleStart);
			GlobalData.IsBattleStart = isBattleStart;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsBattleEnd(IntPtr l)
	{
		try
		{
			// IsBattleEnd is pushed by value as a boolean.
			LuaObject.pushValue(l, GlobalData.IsBattleEnd);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsBattleEnd(IntPtr l)
	{
		try
		{
			bool isBattleEnd;
			// The converted bool replaces IsBattleEnd directly.
			LuaObject.checkType(l, 2, out isBattleEnd);
			GlobalData.IsBattleEnd = isBattleEnd;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CurrPrior(IntPtr l)
	{
		try
		{
			// CurrPrior is an int, so the script receives a number copied from the static field at
			// call time.
			LuaObject.pushValue(l, GlobalData.CurrPrior);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CurrPrior(IntPtr l)
	{
		try
		{
			int currPrior;
			// checkType reads slot 2 as a C# int, and that int is stored as given. No range check
			// runs here.
			LuaObject.checkType(l, 2, out currPrior);
			GlobalData.CurrPrior = currPrior;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	/// <summary>
	/// This is the only write-only member: reg passes null as its getter, so Lua can change
	/// StartFightFun but cannot read it back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_StartFightFun(IntPtr l)
	{
		try
		{
			Action startFightFun;
			// checkDelegate reads the function at slot 2 into an Action. Its return code selects
			// the operation handled below: 0 replaces the delegate, 1 adds to it and 2 removes
			// from it.
			int num = LuaDelegation.checkDelegate(l, 2, out startFightFun);
			if (num == 0)
			{
				// Code 0 assigns the delegate outright and drops every handler added earlier, from
				// C# or Lua.
				GlobalData.StartFightFun = startFightFun;
			}
			else if (num == 1)
			{
				// Code 1 chains the new handler, so it runs after any already attached when
				// GlobalData invokes StartFightFun.
				GlobalData.StartFightFun += startFightFun;
			}
			else if (num == 2)
			{
				// Code 2 removes the handler. If the handler was never added, C# delegate removal
				// leaves the existing list unchanged.
				GlobalData.StartFightFun -= startFightFun;
			}
			// Any other code falls through with no change to StartFightFun, and no results are
			// pushed either way.
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_FightRankLevel(IntPtr l)
	{
		try
		{
			// FightRankLevel is a string, pushed as a Lua string.
			LuaObject.pushValue(l, GlobalData.FightRankLevel);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_FightRankLevel(IntPtr l)
	{
		try
		{
			string fightRankLevel;
			// Slot 2 is read as a string. Whatever checkType yields, including an empty string, is
			// stored unchanged.
			LuaObject.checkType(l, 2, out fightRankLevel);
			GlobalData.FightRankLevel = fightRankLevel;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LoadingNum(IntPtr l)
	{
		try
		{
			// LoadingNum is an int, pushed by value.
			LuaObject.pushValue(l, GlobalData.LoadingNum);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_LoadingNum(IntPtr l)
	{
		try
		{
			int loadingNum;
			// The int from slot 2 replaces LoadingNum directly. Any counting or bounds are the
			// callers' concern.
			LuaObject.checkType(l, 2, out loadingNum);
			GlobalData.LoadingNum = loadingNum;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isInitLua(IntPtr l)
	{
		try
		{
			// The Lua name keeps the lowercase isInitLua exactly as the C# member is spelled, and
			// the lookup is case-sensitive.
			LuaObject.pushValue(l, GlobalData.isInitLua);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isInitLua(IntPtr l)
	{
		try
		{
			bool isInitLua;
			// The flag is stored as given. This setter does not start or stop anything on its own.
			LuaObject.checkType(l, 2, out isInitLua);
			GlobalData.isInitLua = isInitLua;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_StrategosHoldCardList(IntPtr l)
	{
		try
		{
			// StrategosHoldCardList is a List<int>. The getter hands Lua the list currently stored
			// in GlobalData.
			LuaObject.pushValue(l, GlobalData.StrategosHoldCardList);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_StrategosHoldCardList(IntPtr l)
	{
		try
		{
			List<int> strategosHoldCardList;
			// The setter replaces the whole list reference with the one converted from slot 2,
			// rather than editing the old list's contents.
			LuaObject.checkType(l, 2, out strategosHoldCardList);
			GlobalData.StrategosHoldCardList = strategosHoldCardList;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_BagVector(IntPtr l)
	{
		try
		{
			// Vector3 is a struct, so the value handed to pushValue is a copy. A script must call
			// the setter to change the stored vector.
			LuaObject.pushValue(l, GlobalData.BagVector);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_BagVector(IntPtr l)
	{
		try
		{
			UnityEngine.Vector3 bagVector;
			// Slot 2 is converted into a UnityEngine.Vector3 and copied into the static field, so
			// later edits to the Lua value do not reach BagVector.
			LuaObject.checkType(l, 2, out bagVector);
			GlobalData.BagVector = bagVector;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_NoticeJson(IntPtr l)
	{
		try
		{
			// NoticeJson holds a SimpleJson JsonArray, pushed as the stored object.
			LuaObject.pushValue(l, GlobalData.NoticeJson);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_NoticeJson(IntPtr l)
	{
		try
		{
			JsonArray json;
			// The generic form of checkType is written with its type argument JsonArray, so the
			// value in slot 2 must convert to that array type.
			LuaObject.checkType<JsonArray>(l, 2, out json);
			GlobalData.NoticeJson = json;
			return 0;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	/// <summary>
	/// DefaultLoginServerIp has only a getter: reg passes null as its setter, so Lua can read it
	/// but not assign it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_DefaultLoginServerIp(IntPtr l)
	{
		try
		{
			// The value is read from GlobalData on every access, so any change made on the C# side
			// shows on the next Lua read.
			LuaObject.pushValue(l, GlobalData.DefaultLoginServerIp);
			return 1;
		}
		catch (Exception ex)
		{
			LuaDLL.luaL_error(l, ex.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Registers the GlobalData type for one Lua state. It must run before any script uses
	/// GlobalData, because the callbacks above are reachable only through the names bound here.
	/// </summary>
	public static void reg(IntPtr l)
	{
		// Opens the type table named GlobalData and leaves it on the stack. Every addMember call
		// below adds to that table until createTypeMetatable closes it.
		LuaObject.getTypeTable(l, "GlobalData");
		// The single-argument addMember takes the Lua name from the method, so these four static
		// methods appear to Lua without their _s suffix.
		LuaObject.addMember(l, ResetLogin_s);
		LuaObject.addMember(l, ResetPlayer_s);
		LuaObject.addMember(l, CheckBattleInit_s);
		LuaObject.addMember(l, ClearBattleData_s);
		// Properties are bound as name, getter, setter and a final false, which marks a static
		// member, so a script uses them as GlobalData.LoginVo rather than through an instance.
		LuaObject.addMember(l, "LoginVo", get_LoginVo, set_LoginVo, false);
		LuaObject.addMember(l, "LogingameVo", get_LogingameVo, set_LogingameVo, false);
		LuaObject.addMember(l, "PlayerVo", get_PlayerVo, set_PlayerVo, false);
		LuaObject.addMember(l, "FunctionOpenVO", get_FunctionOpenVO, set_FunctionOpenVO, false);
		LuaObject.addMember(l, "SkillDataMng", get_SkillDataMng, set_SkillDataMng, false);
		LuaObject.addMember(l, "TroopDataMng", get_TroopDataMng, set_TroopDataMng, false);
		LuaObject.addMember(l, "DropVo", get_DropVo, set_DropVo, false);
		LuaObject.addMember(l, "SysAttr", get_SysAttr, set_SysAttr, false);
		LuaObject.addMember(l, "Pvpinfovo", get_Pvpinfovo, set_Pvpinfovo, false);
		LuaObject.addMember(l, "Chatvo", get_Chatvo, set_Chatvo, false);
		LuaObject.addMember(l, "FriendManager", get_FriendManager, set_FriendManager, false);
		LuaObject.addMember(l, "MissionDataMng", get_MissionDataMng, set_MissionDataMng, false);
		LuaObject.addMember(l, "ShopData", get_ShopData, set_ShopData, false);
		LuaObject.addMember(l, "CruciataVO", get_CruciataVO, set_CruciataVO, false);
		LuaObject.addMember(l, "ConquestSeasonData", get_ConquestSeasonData, set_ConquestSeasonData, false);
		LuaObject.addMember(l, "RankVo", get_RankVo, set_RankVo, false);
		LuaObject.addMember(l, "QualifyingMng", get_QualifyingMng, set_QualifyingMng, false);
		LuaObject.addMember(l, "ConsumeDataMng", get_ConsumeDataMng, set_ConsumeDataMng, false);
		LuaObject.addMember(l, "Strategosvo", get_Strategosvo, set_Strategosvo, false);
		LuaObject.addMember(l, "VipMng", get_VipMng, set_VipMng, false);
		LuaObject.addMember(l, "GuideNewData", get_GuideNewData, set_GuideNewData, false);
		LuaObject.addMember(l, "SceneVo", get_SceneVo, set_SceneVo, false);
		LuaObject.addMember(l, "OutputDataMng", get_OutputDataMng, set_OutputDataMng, false);
		LuaObject.addMember(l, "SettingVo", get_SettingVo, set_SettingVo, false);
		LuaObject.addMember(l, "ItemDataMng", get_ItemDataMng, set_ItemDataMng, false);
		LuaObject.addMember(l, "GangDataMng", get_GangDataMng, set_GangDataMng, false);
		LuaObject.addMember(l, "CardStarQualityMng", get_CardStarQualityMng, set_CardStarQualityMng, false);
		LuaObject.addMember(l, "CardUpGradeMaterialDataMng", get_CardUpGradeMaterialDataMng, set_CardUpGradeMaterialDataMng, false);
		LuaObject.addMember(l, "CardGroupDataMng", get_CardGroupDataMng, set_CardGroupDataMng, false);
		LuaObject.addMember(l, "PlayerInformationDataMng", get_PlayerInformationDataMng, set_PlayerInformationDataMng, false);
		LuaObject.addMember(l, "EmailMng", get_EmailMng, set_EmailMng, false);
		LuaObject.addMember(l, "GrowMissionMng", get_GrowMissionMng, set_GrowMissionMng, false);
		LuaObject.addMember(l, "DailyMissionMng", get_DailyMissionMng, set_DailyMissionMng, false);
		LuaObject.addMember(l, "GoldenTouchMng", get_GoldenTouchMng, set_GoldenTouchMng, false);
		LuaObject.addMember(l, "CardBeginnerMng", get_CardBeginnerMng, set_CardBeginnerMng, false);
		LuaObject.addMember(l, "CardItemComposeMng", get_CardItemComposeMng, set_CardItemComposeMng, false);
		LuaObject.addMember(l, "CitySystemVo", get_CitySystemVo, set_CitySystemVo, false);
		LuaObject.addMember(l, "DialDataManager", get_DialDataManager, set_DialDataManager, false);
		LuaObject.addMember(l, "ScoopDiamondVo", get_ScoopDiamondVo, set_ScoopDiamondVo, false);
		LuaObject.addMember(l, "PyramidDataManager", get_PyramidDataManager, set_PyramidDataManager, false);
		LuaObject.addMember(l, "ColosseumManager", get_ColosseumManager, set_ColosseumManager, false);
		LuaObject.addMember(l, "EscortManager", get_EscortManager, set_EscortManager, false);
		LuaObject.addMember(l, "VipShopManager", get_VipShopManager, set_VipShopManager, false);
		LuaObject.addMember(l, "BigMapEventManager", get_BigMapEventManager, set_BigMapEventManager, false);
		LuaObject.addMember(l, "CityDiscoveryDataMng", get_CityDiscoveryDataMng, set_CityDiscoveryDataMng, false);
		LuaObject.addMember(l, "OutputGoToMng", get_OutputGoToMng, set_OutputGoToMng, false);
		LuaObject.addMember(l, "StoresBaseVO", get_StoresBaseVO, set_StoresBaseVO, false);
		LuaObject.addMember(l, "HouseDataMng", get_HouseDataMng, set_HouseDataMng, false);
		LuaObject.addMember(l, "HouseVO", get_HouseVO, set_HouseVO, false);
		LuaObject.addMember(l, "BigSailDataManager", get_BigSailDataManager, set_BigSailDataManager, false);
		LuaObject.addMember(l, "BigSailVO", get_BigSailVO, set_BigSailVO, false);
		LuaObject.addMember(l, "StoneDataMng", get_StoneDataMng, set_StoneDataMng, false);
		LuaObject.addMember(l, "LocalizationMng", get_LocalizationMng, set_LocalizationMng, false);
		LuaObject.addMember(l, "CommonValue", get_CommonValue, set_CommonValue, false);
		LuaObject.addMember(l, "TreasureDataManager", get_TreasureDataManager, set_TreasureDataManager, false);
		LuaObject.addMember(l, "QualifyingManager", get_QualifyingManager, set_QualifyingManager, false);
		LuaObject.addMember(l, "RechargeGiftVo", get_RechargeGiftVo, set_RechargeGiftVo, false);
		LuaObject.addMember(l, "FuBenCollectManager", get_FuBenCollectManager, set_FuBenCollectManager, false);
		LuaObject.addMember(l, "CheckRoleDetailsVo", get_CheckRoleDetailsVo, set_CheckRoleDetailsVo, false);
		LuaObject.addMember(l, "CruciataGodDataMng", get_CruciataGodDataMng, set_CruciataGodDataMng, false);
		LuaObject.addMember(l, "GoldsteinExchangeData", get_GoldsteinExchangeData, set_GoldsteinExchangeData, false);
		LuaObject.addMember(l, "GameTextResolve", get_GameTextResolve, set_GameTextResolve, false);
		LuaObject.addMember(l, "VipBuyData", get_VipBuyData, set_VipBuyData, false);
		LuaObject.addMember(l, "ContestManager", get_ContestManager, set_ContestManager, false);
		// From here the members are plain values (bools, ints, a string, a list, a vector and a
		// JSON array), each pushed and converted by the same getter and setter pattern.
		LuaObject.addMember(l, "IsServerInited", get_IsServerInited, set_IsServerInited, false);
		LuaObject.addMember(l, "IsBattleLoaded", get_IsBattleLoaded, set_IsBattleLoaded, false);
		LuaObject.addMember(l, "IsBattleReady", get_IsBattleReady, set_IsBattleReady, false);
		LuaObject.addMember(l, "IsInSweep", get_IsInSweep, set_IsInSweep, false);
		LuaObject.addMember(l, "IsHandclasp", get_IsHandclasp, set_IsHandclasp, false);
		LuaObject.addMember(l, "IsBattleStart", get_IsBattleStart, set_IsBattleStart, false);
		LuaObject.addMember(l, "IsBattleEnd", get_IsBattleEnd, set_IsBattleEnd, false);
		LuaObject.addMember(l, "CurrPrior", get_CurrPrior, set_CurrPrior, false);
		// The null getter is what makes StartFightFun write-only in Lua. The setter still accepts
		// replace, add and remove through its return code.
		LuaObject.addMember(l, "StartFightFun", null, set_StartFightFun, false);
		LuaObject.addMember(l, "FightRankLevel", get_FightRankLevel, set_FightRankLevel, false);
		LuaObject.addMember(l, "LoadingNum", get_LoadingNum, set_LoadingNum, false);
		LuaObject.addMember(l, "isInitLua", get_isInitLua, set_isInitLua, false);
		LuaObject.addMember(l, "StrategosHoldCardList", get_StrategosHoldCardList, set_StrategosHoldCardList, false);
		LuaObject.addMember(l, "BagVector", get_BagVector, set_BagVector, false);
		LuaObject.addMember(l, "NoticeJson", get_NoticeJson, set_NoticeJson, false);
		// The null setter makes DefaultLoginServerIp read-only from Lua. It is the only member
		// here with no set_ callback.
		LuaObject.addMember(l, "DefaultLoginServerIp", get_DefaultLoginServerIp, null, false);
		// Closes the type table. The constructor becomes what runs when Lua calls GlobalData, and
		// typeof(GlobalData) ties the table to that C# type.
		LuaObject.createTypeMetatable(l, constructor, typeof(GlobalData));
	}
}
