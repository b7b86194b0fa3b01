/*
 * Gives Lua scripts access to listFightCard through SLua with six read-write properties: cardId,
 * cardModelId, level, hp and att as Int32, and cardQuality as Byte. Each property has a getter
 * that pushes the field of the object at stack index 1 and returns one value, and a setter that
 * converts stack index 2 and returns none. reg registers the six pairs and creates the metatable
 * with ProtocolBase as the parent, and constructor returns new empty instances.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listFightCard : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listFightCard o;
			o=new listFightCard();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any exception during construction, such as one thrown by the listFightCard
			// constructor, becomes a Lua error carrying the exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardId(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			pushValue(l,self.cardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardId(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardModelId(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			pushValue(l,self.cardModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardModelId(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.cardModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			System.Int32 v;
			// level, hp and att accept any Int32 the Lua side supplies. No bounds are applied
			// here, so a zero or negative hp is stored as given.
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_hp(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			// hp is pushed as the value currently stored; this wrapper derives nothing from level
			// or att.
			pushValue(l,self.hp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_hp(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.hp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_att(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			pushValue(l,self.att);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_att(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.att=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardQuality(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			pushValue(l,self.cardQuality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardQuality(IntPtr l) {
		try {
			listFightCard self=(listFightCard)checkSelf(l);
			// cardQuality is the only Byte field in this class, so its setter differs from the
			// five Int32 setters only in this type.
			System.Byte v;
			checkType(l,2,out v);
			self.cardQuality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Each addMember call maps one Lua name to one getter and setter, for example "hp" to get_hp
	/// and set_hp, so a typo in the string would expose the field under the wrong name.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"listFightCard");
		addMember(l,"cardId",get_cardId,set_cardId,true);
		addMember(l,"cardModelId",get_cardModelId,set_cardModelId,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"hp",get_hp,set_hp,true);
		addMember(l,"att",get_att,set_att,true);
		addMember(l,"cardQuality",get_cardQuality,set_cardQuality,true);
		createTypeMetatable(l,constructor, typeof(listFightCard),typeof(Net.Package.ProtocolBase));
	}
}
