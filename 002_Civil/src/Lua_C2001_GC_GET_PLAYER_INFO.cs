/*
 * Makes every field of the C2001_GC_GET_PLAYER_INFO reply readable and writable from Lua. The
 * fields are a short status, a long playerId, two strings, several int values such as level and
 * the strategos fields, and three arrays of list-entry types. Each accessor is a stand-alone
 * static callback: it fetches the wrapped object from stack slot 1, reads or writes one field, and
 * reports how many Lua values it pushed. reg ties the callbacks to their Lua names and must run
 * before Lua touches the type. A member left out of reg stays invisible to scripts even though its
 * callbacks exist.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_C2001_GC_GET_PLAYER_INFO : LuaObject {
	public Lua_C2001_GC_GET_PLAYER_INFO() {}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			// Builds the message with no arguments, so field values start as whatever
			// C2001_GC_GET_PLAYER_INFO itself sets.
			var self=new C2001_GC_GET_PLAYER_INFO();
			pushValue(l,self);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CmdKey(IntPtr l) {
		try {
			// CmdKey never touches self, so it returns the same fixed number without needing an
			// object on the stack.
			pushValue(l,20010158);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l) {
		try {
			// A plain C# cast is used, so an object of another type throws InvalidCastException,
			// which the catch turns into a Lua error.
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			short v;
			// Reads slot 2 through the short overload, matching status's 16-bit type, which is
			// narrower than the int fields below.
			checkType(l,2,out v);
			self.status=(System.Int16)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_playerId(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_playerId(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			long v;
			// playerId is the only 64-bit field here, so it uses the long overload of checkType.
			checkType(l,2,out v);
			self.playerId=(System.Int64)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_name(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_name(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			string v;
			// name and gangName are the only string fields, and both read slot 2 through the
			// string overload.
			checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_level(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_level(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			int v;
			// level, iconId, vipLevel, cityCount, rankId, wins and the three strategos fields all
			// follow this pattern: read slot 2 as an int, assign it, and push nothing.
			checkType(l,2,out v);
			self.level=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_iconId(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.iconId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_iconId(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.iconId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_vipLevel(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.vipLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_vipLevel(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.vipLevel=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gangName(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.gangName);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gangName(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.gangName=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cityCount(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			// Getters push exactly one value and return 1, which tells Lua how many results the
			// call produced.
			pushValue(l,self.cityCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_cityCount(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.cityCount=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_rankId(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.rankId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_rankId(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.rankId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_wins(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			// Same single-push getter shape, here for wins.
			pushValue(l,self.wins);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_wins(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.wins=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_strategosId(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.strategosId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_strategosId(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.strategosId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_strategosLevel(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			// Same single-push getter shape, here for strategosLevel.
			pushValue(l,self.strategosLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_strategosLevel(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.strategosLevel=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_strategosStar(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.strategosStar);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_strategosStar(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.strategosStar=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_attrList(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			// The array getters use the same pattern as the scalar ones: one push of the field,
			// then return 1.
			pushValue(l,self.attrList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_attrList(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			listAttr[] v;
			// The listAttr[] read from slot 2 replaces the whole field, so existing entries are
			// not merged or kept.
			checkType(l,2,out v);
			self.attrList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_playerCardList(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.playerCardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_playerCardList(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			listPlayerCard[] v;
			// Follows the same replace-the-whole-array rule as attrList, here for listPlayerCard
			// entries.
			checkType(l,2,out v);
			self.playerCardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_lawIdList(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			pushValue(l,self.lawIdList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_lawIdList(IntPtr l) {
		try {
			var self=(C2001_GC_GET_PLAYER_INFO)checkSelf(l);
			listLawId[] v;
			// lawIdList, a listLawId[] array, is also replaced as a whole by the value from slot
			// 2.
			checkType(l,2,out v);
			self.lawIdList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l) {
		// Opens the type table that the following addMember calls fill, and it stays in use until
		// createTypeMetatable.
		getTypeTable(l,"C2001_GC_GET_PLAYER_INFO");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// The true flag makes status, and every member registered after it, an instance member
		// reached through an object, unlike CmdKey.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"name",get_name,set_name,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"vipLevel",get_vipLevel,set_vipLevel,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"cityCount",get_cityCount,set_cityCount,true);
		addMember(l,"rankId",get_rankId,set_rankId,true);
		addMember(l,"wins",get_wins,set_wins,true);
		addMember(l,"strategosId",get_strategosId,set_strategosId,true);
		addMember(l,"strategosLevel",get_strategosLevel,set_strategosLevel,true);
		addMember(l,"strategosStar",get_strategosStar,set_strategosStar,true);
		// Each name string here is the key Lua scripts use, so renaming one breaks any script that
		// reads that field.
		addMember(l,"attrList",get_attrList,set_attrList,true);
		addMember(l,"playerCardList",get_playerCardList,set_playerCardList,true);
		addMember(l,"lawIdList",get_lawIdList,set_lawIdList,true);
		// Closes registration, and passing ProtocolBase as the parent lets members it exposes to
		// Lua be found through this type too.
		createTypeMetatable(l,constructor, typeof(C2001_GC_GET_PLAYER_INFO),typeof(global::Net.Package.ProtocolBase));
	}
}
