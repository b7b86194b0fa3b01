/*
 * Exposes C2017_GC_RANKLIST_LIST to Lua: a static CmdKey readable without an instance, plus short,
 * int, string and array instance fields. Every instance accessor first resolves the object from
 * stack slot 1 through checkSelf. Getters push one value and return 1, and setters read slot 2
 * with the field's own type and return 0. reg fills the type table, then createTypeMetatable
 * finishes it with ProtocolBase as the base so inherited members resolve too.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2017_GC_RANKLIST_LIST : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST o;
			o=new C2017_GC_RANKLIST_LIST();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Static member: there is no checkSelf here, so scripts can read CmdKey straight from the type
	/// table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,C2017_GC_RANKLIST_LIST.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// checkSelf returns the object bound at stack slot 1; the explicit cast throws if it
			// is another type, and the catch turns that into a Lua error.
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			// status is declared System.Int16, unlike most other fields here, so checkType reads a
			// short.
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
	static public int get_rankType(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.rankType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rankType(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			// rankType shares the Int16 width with status; the two setters differ only in which
			// field they assign.
			System.Int16 v;
			checkType(l,2,out v);
			self.rankType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_currRank(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			// Returns 1 so Lua takes the single pushed value as the result of reading currRank.
			pushValue(l,self.currRank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_currRank(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			// currRank, like cont, maxWins, gangCoin, icon and battleCount below, is read as
			// System.Int32.
			System.Int32 v;
			checkType(l,2,out v);
			self.currRank=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cont(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.cont);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cont(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			// cont has the same Int32 handling as currRank; assignment happens only after
			// checkType succeeds.
			System.Int32 v;
			checkType(l,2,out v);
			self.cont=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_maxWins(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.maxWins);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_maxWins(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Example: msg.maxWins = 12 leaves msg at slot 1 and 12 at slot 2, and self.maxWins
			// becomes 12.
			self.maxWins=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangCoin(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.gangCoin);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangCoin(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.gangCoin=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_gangName(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.gangName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_gangName(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			// gangName is read as System.String, the only string field on this message.
			System.String v;
			checkType(l,2,out v);
			self.gangName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_battleCount(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.battleCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_battleCount(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.battleCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_ranklistList(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			pushValue(l,self.ranklistList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_ranklistList(IntPtr l) {
		try {
			C2017_GC_RANKLIST_LIST self=(C2017_GC_RANKLIST_LIST)checkSelf(l);
			// The whole listRanklist array is taken from slot 2 and replaces the old reference in
			// one assignment.
			listRanklist[] v;
			checkType(l,2,out v);
			self.ranklistList=v;
			return 0;
		}
		catch(Exception e) {
			// Any exception thrown while reading or storing the array is reported to Lua with its
			// text; the field keeps its old value in that case because assignment comes last.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Each addMember line must stay between getTypeTable and createTypeMetatable; changing a
	/// string here changes the name scripts use, not the C# field.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2017_GC_RANKLIST_LIST");
		// A null setter with a false flag marks CmdKey as a static, read-only member.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"rankType",get_rankType,set_rankType,true);
		addMember(l,"currRank",get_currRank,set_currRank,true);
		addMember(l,"cont",get_cont,set_cont,true);
		addMember(l,"maxWins",get_maxWins,set_maxWins,true);
		addMember(l,"gangCoin",get_gangCoin,set_gangCoin,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"battleCount",get_battleCount,set_battleCount,true);
		addMember(l,"ranklistList",get_ranklistList,set_ranklistList,true);
		// Naming ProtocolBase as the base type lets scripts reach members declared there through
		// this type's metatable.
		createTypeMetatable(l,constructor, typeof(C2017_GC_RANKLIST_LIST),typeof(Net.Package.ProtocolBase));
	}
}
