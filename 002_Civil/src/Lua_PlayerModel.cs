/*
 * Exposes PlayerModel to Lua scripts through SLua. Each static wrapper takes a raw Lua state and
 * reads the PlayerModel receiver from stack slot 1 with checkSelf. It reads any further arguments
 * from slot 2 upward, calls the matching PlayerModel method, and returns how many values it pushed
 * back. An exception on the C# side becomes a Lua error carrying the exception text. reg opens the
 * PlayerModel type table, adds every wrapper plus the Instance and isRequest properties, then
 * builds the metatable, so it has to run on a state before Lua code can reach these members.
 */
using System;
using UnityEngine;

/// <summary>
/// Holds only static callbacks; the instance constructor below does nothing and the wrappers never
/// use an instance of this class.
/// </summary>
public class Lua_PlayerModel : SLua.LuaObject
{
	public Lua_PlayerModel()
	{
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback that native Lua can invoke;
	/// returning 0 tells Lua that no results were pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Init(System.IntPtr l)
	{
		try
		{
			 // The receiver comes from slot 1, so Lua must call with colon syntax such as
			 // model:Init(); a value of another type in that slot fails the cast and lands in the
			 // catch.
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			self.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			// Exception.ToString carries the type, message and stack trace, so the Lua error shows
			// where the C# call failed.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int AuthGameServerSelect(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			self.AuthGameServerSelect();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Arguments are read strictly by position after the receiver: model:CreateRole("name", 1, 2,
	/// 3) puts the string in slot 2 and the numbers 1, 2 and 3 in slots 3, 4 and 5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CreateRole(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			System.String roleName;
			SLua.LuaObject.checkType(l, 2, out roleName);
			System.Byte firstByte;
			// The three Byte values are read from slots 3, 4 and 5 and passed to CreateRole in
			// that same order, so swapping Lua arguments swaps them here too.
			SLua.LuaObject.checkType(l, 3, out firstByte);
			System.Byte secondByte;
			SLua.LuaObject.checkType(l, 4, out secondByte);
			System.Byte thirdByte;
			SLua.LuaObject.checkType(l, 5, out thirdByte);
			self.CreateRole(roleName, firstByte, secondByte, thirdByte);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int DeleteRole(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			long roleId;
			// The role id is read as a 64-bit long so that ids beyond Int32 range reach DeleteRole
			// intact.
			SLua.LuaObject.checkType(l, 2, out roleId);
			self.DeleteRole(roleId);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int SelectARoleAndRequestEnterGame(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			long first;
			// Slot 2 becomes the first long parameter and slot 3 the second; Lua must supply both.
			SLua.LuaObject.checkType(l, 2, out first);
			long second;
			SLua.LuaObject.checkType(l, 3, out second);
			self.SelectARoleAndRequestEnterGame(first, second);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CG_PLAYER_UPDATE_ICON(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			System.Int32 iconId;
			// The icon id is read as Int32 from slot 2; a missing or non-numeric value throws
			// inside checkType and is reported through the catch.
			SLua.LuaObject.checkType(l, 2, out iconId);
			self.CG_PLAYER_UPDATE_ICON(iconId);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CG_PLAYER_UPDATE_NAME(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			System.String newName;
			SLua.LuaObject.checkType(l, 2, out newName);
			self.CG_PLAYER_UPDATE_NAME(newName);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Like Init, this wrapper and the four after it take nothing beyond the receiver and push no
	/// results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CG_PLAYER_SYSTEM_ATTR(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			self.CG_PLAYER_SYSTEM_ATTR();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CG_BUY_RATIONS(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			self.CG_BUY_RATIONS();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CG_CROSS_SERVER_RANKLIST_LIST(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			self.CG_CROSS_SERVER_RANKLIST_LIST();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CG_GET_RATION_CD(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			self.CG_GET_RATION_CD();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CG_GET_FUNCTION_STATUS(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			self.CG_GET_FUNCTION_STATUS();
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int CG_GET_PLAYER_INFO(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);

			long playerId;
			// The player id is read as a long from slot 2 and the int option from slot 3, matching
			// the parameter order of CG_GET_PLAYER_INFO.
			SLua.LuaObject.checkType(l, 2, out playerId);
			int option;
			SLua.LuaObject.checkType(l, 3, out option);
			self.CG_GET_PLAYER_INFO(playerId, option);
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the static PlayerModel.Instance, so it calls no checkSelf and needs no receiver on the
	/// stack; returning 1 hands that one value to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_Instance(System.IntPtr l)
	{
		try
		{
			SLua.LuaObject.pushValue(l, PlayerModel.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_isRequest(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);
			// Pushes the current flag value; returning 1 makes it the result of model.isRequest in
			// Lua.
			SLua.LuaObject.pushValue(l, self.isRequest);
			return 1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_isRequest(System.IntPtr l)
	{
		try
		{
			 PlayerModel self = (PlayerModel)SLua.LuaObject.checkSelf(l);
			System.Boolean v;
			// For a Lua assignment model.isRequest = v, the object is in slot 1 and the new value
			// in slot 2.
			SLua.LuaObject.checkType(l, 2,out v);
			self.isRequest=v;
			return 0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l)
	{
		// Every addMember call targets the table that getTypeTable opens here, so all of them have
		// to come between this call and createTypeMetatable.
		SLua.LuaObject.getTypeTable(l, "PlayerModel");
		SLua.LuaObject.addMember(l, Init);
		SLua.LuaObject.addMember(l, AuthGameServerSelect);
		SLua.LuaObject.addMember(l, CreateRole);
		SLua.LuaObject.addMember(l, DeleteRole);
		SLua.LuaObject.addMember(l, SelectARoleAndRequestEnterGame);
		SLua.LuaObject.addMember(l, CG_PLAYER_UPDATE_ICON);
		SLua.LuaObject.addMember(l, CG_PLAYER_UPDATE_NAME);
		SLua.LuaObject.addMember(l, CG_PLAYER_SYSTEM_ATTR);
		SLua.LuaObject.addMember(l, CG_BUY_RATIONS);
		SLua.LuaObject.addMember(l, CG_CROSS_SERVER_RANKLIST_LIST);
		SLua.LuaObject.addMember(l, CG_GET_RATION_CD);
		SLua.LuaObject.addMember(l, CG_GET_FUNCTION_STATUS);
		SLua.LuaObject.addMember(l, CG_GET_PLAYER_INFO);
		// Instance gets a getter and a null setter, so Lua can read it but not assign it; the last
		// flag is false for this static property and true for the instance property isRequest.
		SLua.LuaObject.addMember(l, "Instance", get_Instance, null, false);
		SLua.LuaObject.addMember(l, "isRequest", get_isRequest, set_isRequest, true);
		// No constructor function is passed, so this binding gives Lua no way to create a
		// PlayerModel.
		SLua.LuaObject.createTypeMetatable(l, null, typeof(PlayerModel));
	}
}
