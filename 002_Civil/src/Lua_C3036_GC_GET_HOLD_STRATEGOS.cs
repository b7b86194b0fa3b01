/*
 * Lets Lua scripts create C3036_GC_GET_HOLD_STRATEGOS messages and read or assign their fields
 * through SLua. A script's read or write on a message is routed to the matching static getter or
 * setter. That callback takes the object from stack index 1 and, for a write, the value from index
 * 2. reg must run first, because it builds the type table, binds each name and sets
 * Net.Package.ProtocolBase as the parent in the metatable.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Inherits LuaObject for its stack and registration helpers and adds no fields, so all state lives
/// in the message objects passed in from Lua.
/// </summary>
public class Lua_C3036_GC_GET_HOLD_STRATEGOS : LuaObject {
	/// <summary>
	/// Builds an empty message and pushes it as the single result. Lua scripts then fill the fields
	/// one assignment at a time through the setters below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS o;
			o=new C3036_GC_GET_HOLD_STRATEGOS();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text is raised as a Lua error so a bad call fails inside the script
			// instead of crossing the native boundary. Every callback in the class repeats this
			// pattern.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey belongs to the type, so no object is taken from the stack. reg gives it no setter,
	/// which leaves it readable but not assignable from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C3036_GC_GET_HOLD_STRATEGOS.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// checkSelf takes the object at index 1, and the getter returns 1 because it pushes exactly
	/// one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Given msg.status = 2, the stack holds [msg, 2]. checkType reads 2 into an Int16, the field
	/// is overwritten, and 0 is returned because an assignment has no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// playerId is the only Int64 field here, so it uses the 64-bit overload of checkType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cityId(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.cityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cityId(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_iconId(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_iconId(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.iconId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sex(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.sex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sex(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.sex=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// sword, strategosId, revenueTime and protectTime are plain Int32 fields, and their getters
	/// and setters differ only in the field they touch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_sword(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.sword);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sword(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sword=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_protectTime(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.protectTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_protectTime(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.protectTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_revenueTime(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.revenueTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_revenueTime(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.revenueTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// isRevenue and sex are declared Byte, so their setters read argument 2 through the Byte
	/// overload of checkType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isRevenue(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.isRevenue);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isRevenue(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.isRevenue=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_revenueCount(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.revenueCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_revenueCount(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.revenueCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// This message has four array fields: rewardList, cardList, strategosList and HoldCardList.
	/// Each getter pushes whatever array its field currently holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rewardList(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.rewardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Assigning from Lua replaces the whole RewardList array with the one converted from argument
	/// 2. There is no setter for a single element.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rewardList(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			RewardList[] v;
			checkType(l,2,out v);
			self.rewardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_strategosId(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.strategosId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_strategosId(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.strategosId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardList(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.cardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// cardList takes a CityListCard array, which is a different element type from the listCardId
	/// array used by HoldCardList.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardList(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			CityListCard[] v;
			checkType(l,2,out v);
			self.cardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_strategosList(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.strategosList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// strategosList holds CityListStrategos elements, and the single strategosId field sits beside
	/// it as a separate Int32.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_strategosList(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			CityListStrategos[] v;
			checkType(l,2,out v);
			self.strategosList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_HoldCardList(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			pushValue(l,self.HoldCardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The Lua member name keeps the field's capital H, and Lua member names are case-sensitive, so
	/// scripts must write HoldCardList exactly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_HoldCardList(IntPtr l) {
		try {
			C3036_GC_GET_HOLD_STRATEGOS self=(C3036_GC_GET_HOLD_STRATEGOS)checkSelf(l);
			listCardId[] v;
			checkType(l,2,out v);
			self.HoldCardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Binds each Lua member name to its callbacks. A field left out of this list cannot be reached
	/// from Lua even though its getter and setter exist.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_GC_GET_HOLD_STRATEGOS");
		// null and false make CmdKey a read-only member of the type rather than of an instance.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"cityId",get_cityId,set_cityId,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"sex",get_sex,set_sex,true);
		addMember(l,"sword",get_sword,set_sword,true);
		addMember(l,"protectTime",get_protectTime,set_protectTime,true);
		addMember(l,"revenueTime",get_revenueTime,set_revenueTime,true);
		addMember(l,"isRevenue",get_isRevenue,set_isRevenue,true);
		addMember(l,"revenueCount",get_revenueCount,set_revenueCount,true);
		addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		addMember(l,"strategosId",get_strategosId,set_strategosId,true);
		addMember(l,"cardList",get_cardList,set_cardList,true);
		addMember(l,"strategosList",get_strategosList,set_strategosList,true);
		// The trailing true marks each of these as an instance member, read and written through a
		// message object.
		addMember(l,"HoldCardList",get_HoldCardList,set_HoldCardList,true);
		// Finishes the metatable with the constructor and ProtocolBase as parent, so members bound
		// for ProtocolBase can be found through this type as well.
		createTypeMetatable(l,constructor, typeof(C3036_GC_GET_HOLD_STRATEGOS),typeof(Net.Package.ProtocolBase));
	}
}
