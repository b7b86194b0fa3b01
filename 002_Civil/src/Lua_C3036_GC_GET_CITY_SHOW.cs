/*
 * Lets Lua scripts create, read and fill C3036_GC_GET_CITY_SHOW messages through SLua. Each
 * callback is a static method that receives the Lua state. It takes the object and any new value
 * from the Lua stack, then pushes back at most one result. reg connects the callbacks to the names
 * listed in it and builds the type's metatable with Net.Package.ProtocolBase as the parent.
 * Scripts can reach the type by name only after reg has run on that Lua state.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Inherits SLua's LuaObject to use pushValue, checkSelf, checkType and the registration helpers in
/// reg. The class keeps no state of its own: every value is read from or written to the message
/// instance handed in from Lua.
/// </summary>
public class Lua_C3036_GC_GET_CITY_SHOW : LuaObject {
	/// <summary>
	/// createTypeMetatable registers this as the constructor, so Lua gets new instances through it.
	/// It runs the parameterless constructor, pushes the new object and returns 1, because Lua is
	/// told how many values were pushed. The MonoPInvokeCallback attribute lets the static method
	/// be passed to native Lua as a function pointer under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW o;
			o=new C3036_GC_GET_CITY_SHOW();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception becomes a Lua error that carries the full exception text, so the
			// failure reaches the calling script instead of escaping into native code as a managed
			// exception. Every callback below uses the same catch.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey is read from the type rather than from an object, so this getter skips checkSelf and
	/// ignores the stack. reg gives it no setter, so scripts can read it but not assign it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C3036_GC_GET_CITY_SHOW.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Every instance getter has the same shape. checkSelf takes the object at stack index 1, the
	/// field is pushed, and 1 is returned as the result count. For example, a script reading
	/// msg.status arrives here with msg at index 1 and gets back the Int16 field as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// The explicit cast throws if the object at index 1 is some other bound type, and the
			// catch reports that as a Lua error.
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setters read the new value from index 2, because index 1 holds the object. For msg.status =
	/// 3 the stack is [msg, 3], so v becomes 3 and overwrites the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			System.Int16 v;
			// v is declared with the field's own type so the assignment below needs no cast. If
			// the field's type changes, this declaration must change to match.
			checkType(l,2,out v);
			self.status=v;
			// A setter returns 0 because a Lua assignment yields no values.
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// playerId is the only 64-bit field in this message, so it goes through the Int64 overload of
	/// checkType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// name and notice are the two string fields, and both take argument 2 through the String
	/// overload of checkType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.sex);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// sex, isCanPraise and isCanRevenue are declared Byte, so their values are read through the
	/// Byte overload of checkType, not as Lua booleans.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_sex(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_praiseVal(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.praiseVal);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_praiseVal(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.praiseVal=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_notice(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.notice);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_notice(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.notice=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_praiseCount(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.praiseCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_praiseCount(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.praiseCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_diamond(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_diamond(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.diamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isCanPraise(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.isCanPraise);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isCanPraise(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.isCanPraise=v;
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
	static public int get_nextRevenueTime(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.nextRevenueTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_nextRevenueTime(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.nextRevenueTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isCanRevenue(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.isCanRevenue);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isCanRevenue(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.isCanRevenue=v;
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_setIconCDTime(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.setIconCDTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_setIconCDTime(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.setIconCDTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// praiseList and revenueList are the two array fields, holding ListPraise and ListRevenue
	/// elements. The getter pushes whatever array the field currently holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_praiseList(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.praiseList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Replaces the whole praiseList array with the one converted from argument 2. This binding has
	/// no per-element setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_praiseList(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			ListPraise[] v;
			checkType(l,2,out v);
			self.praiseList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_revenueList(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			pushValue(l,self.revenueList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_revenueList(IntPtr l) {
		try {
			C3036_GC_GET_CITY_SHOW self=(C3036_GC_GET_CITY_SHOW)checkSelf(l);
			ListRevenue[] v;
			checkType(l,2,out v);
			self.revenueList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// reg is the only place that links Lua names to callbacks. getTypeTable opens the table for
	/// the type name, each addMember binds a member name to a getter and an optional setter, and
	/// createTypeMetatable completes the table. A field left out of this list cannot be reached
	/// from Lua even if its callbacks exist.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C3036_GC_GET_CITY_SHOW");
		// The null setter makes CmdKey read-only from Lua, and false marks it as a member of the
		// type, not of an instance.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// true marks this and every following member as an instance member, reached through an
		// object such as msg.status.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"cityId",get_cityId,set_cityId,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"sex",get_sex,set_sex,true);
		addMember(l,"praiseVal",get_praiseVal,set_praiseVal,true);
		addMember(l,"notice",get_notice,set_notice,true);
		addMember(l,"praiseCount",get_praiseCount,set_praiseCount,true);
		addMember(l,"diamond",get_diamond,set_diamond,true);
		addMember(l,"isCanPraise",get_isCanPraise,set_isCanPraise,true);
		addMember(l,"protectTime",get_protectTime,set_protectTime,true);
		addMember(l,"nextRevenueTime",get_nextRevenueTime,set_nextRevenueTime,true);
		addMember(l,"isCanRevenue",get_isCanRevenue,set_isCanRevenue,true);
		addMember(l,"revenueCount",get_revenueCount,set_revenueCount,true);
		addMember(l,"setIconCDTime",get_setIconCDTime,set_setIconCDTime,true);
		addMember(l,"praiseList",get_praiseList,set_praiseList,true);
		addMember(l,"revenueList",get_revenueList,set_revenueList,true);
		// Naming ProtocolBase as the parent type means members not bound here are looked up
		// through ProtocolBase's binding.
		createTypeMetatable(l,constructor, typeof(C3036_GC_GET_CITY_SHOW),typeof(Net.Package.ProtocolBase));
	}
}
