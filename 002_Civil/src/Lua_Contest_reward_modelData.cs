/*
 * Gives Lua scripts access to Contest_reward_modelData through SLua. Scripts can create one, call
 * Read and Write with ReadData and WriteData, and get or set its nine fields. Each wrapper pulls
 * the object from slot 1 with checkSelf, converts the value in slot 2 with checkType where there
 * is one, and returns the number of values pushed. reg builds the type table from getTypeTable
 * through the addMember calls, then finishes it with createTypeMetatable, with DataBase as the
 * base type. A C# exception in any wrapper becomes a Lua error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds no state of its own; each call acts on the Contest_reward_modelData passed from Lua.
/// </summary>
public class Lua_Contest_reward_modelData : LuaObject {
	/// <summary>
	/// Creates a default Contest_reward_modelData, ignoring any Lua arguments, and returns 1 so the
	/// object is the only result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Contest_reward_modelData o;
			o=new Contest_reward_modelData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception's full ToString text, stack trace included, becomes the Lua error
			// message. The 0 gives the method a return value on this path.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// reward:Read(r) passes r from slot 2 to the object's Read. Returning 0 means the Lua call
	/// yields no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Write works like Read but takes a WriteData and calls the object's Write.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// championRewardLimitGold is Int32 on this type, stored in its own object independently of
	/// Contest_modelData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_championRewardLimitGold(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			pushValue(l,self.championRewardLimitGold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_championRewardLimitGold(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.championRewardLimitGold=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// minRank and maxRank are separate Int32 setters, and this wrapper does not compare them. For
	/// example, setting minRank = 5 and then maxRank = 3 stores both values as given.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_minRank(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			pushValue(l,self.minRank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_minRank(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.minRank=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// outputId and emailId are stored as given from slot 2, with no lookup or check here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_outputId(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			pushValue(l,self.outputId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_outputId(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.outputId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// __depiction and depiction are two distinct string members, and each setter assigns only its
	/// own field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___depiction(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			pushValue(l,self.__depiction);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___depiction(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__depiction=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// contestType is a plain Int32 here, held separately from the contestType field on
	/// Contest_modelData objects.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_contestType(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			pushValue(l,self.contestType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_contestType(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.contestType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_emailId(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			pushValue(l,self.emailId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_emailId(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.emailId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// id follows the same Int32 getter and setter shape: the getter returns 1, the setter returns
	/// 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_maxRank(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			pushValue(l,self.maxRank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_maxRank(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.maxRank=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_depiction(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			pushValue(l,self.depiction);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_depiction(IntPtr l) {
		try {
			Contest_reward_modelData self=(Contest_reward_modelData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.depiction=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must run before scripts use Contest_reward_modelData. The addMember calls fill the table
	/// that getTypeTable opened under that name.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Contest_reward_modelData");
		addMember(l,Read);
		addMember(l,Write);
		// true registers each property as an instance member, read or written through an object.
		addMember(l,"championRewardLimitGold",get_championRewardLimitGold,set_championRewardLimitGold,true);
		addMember(l,"minRank",get_minRank,set_minRank,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"__depiction",get___depiction,set___depiction,true);
		addMember(l,"contestType",get_contestType,set_contestType,true);
		addMember(l,"emailId",get_emailId,set_emailId,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"maxRank",get_maxRank,set_maxRank,true);
		addMember(l,"depiction",get_depiction,set_depiction,true);
		// Last step: it finishes the table, sets constructor as the creation call, and records
		// DataBase as the base type for member lookups not bound here.
		createTypeMetatable(l,constructor, typeof(Contest_reward_modelData),typeof(DataBase));
	}
}
