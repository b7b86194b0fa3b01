/*
 * Lets Lua scripts create and access the C2004_GC_GET_BATTLE_ENEMY_INFO message. It binds a static
 * read-only CmdKey and four instance fields: status as a 16-bit integer, generalId and star as
 * 32-bit integers, and historyCardList as an array of listHistoryCard. The constructor returns a
 * new message to the script. The getters push a field's value with a count of 1, and the setters
 * read slot 2, convert it to the field's type and assign it with a count of 0. reg registers all
 * of these under the type's name and then creates the metatable with ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2004_GC_GET_BATTLE_ENEMY_INFO : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_ENEMY_INFO o;
			o=new C2004_GC_GET_BATTLE_ENEMY_INFO();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// No self argument is read because CmdKey belongs to the class.
			pushValue(l,C2004_GC_GET_BATTLE_ENEMY_INFO.CmdKey);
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
			// Every instance accessor casts slot 1 to this message type first. Passing another
			// object makes the cast throw, and the catch reports that as a Lua error.
			C2004_GC_GET_BATTLE_ENEMY_INFO self=(C2004_GC_GET_BATTLE_ENEMY_INFO)checkSelf(l);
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
			C2004_GC_GET_BATTLE_ENEMY_INFO self=(C2004_GC_GET_BATTLE_ENEMY_INFO)checkSelf(l);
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
	static public int get_generalId(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_ENEMY_INFO self=(C2004_GC_GET_BATTLE_ENEMY_INFO)checkSelf(l);
			pushValue(l,self.generalId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_generalId(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_ENEMY_INFO self=(C2004_GC_GET_BATTLE_ENEMY_INFO)checkSelf(l);
			System.Int32 v;
			// A value in slot 2 that cannot convert to a 32-bit integer throws before the
			// assignment, so generalId keeps its old value.
			checkType(l,2,out v);
			self.generalId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_ENEMY_INFO self=(C2004_GC_GET_BATTLE_ENEMY_INFO)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_ENEMY_INFO self=(C2004_GC_GET_BATTLE_ENEMY_INFO)checkSelf(l);
			System.Int32 v;
			// star also uses a 32-bit integer, unlike status, which is 16-bit.
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_historyCardList(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_ENEMY_INFO self=(C2004_GC_GET_BATTLE_ENEMY_INFO)checkSelf(l);
			// historyCardList is handed to Lua as a single value holding the array.
			pushValue(l,self.historyCardList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_historyCardList(IntPtr l) {
		try {
			C2004_GC_GET_BATTLE_ENEMY_INFO self=(C2004_GC_GET_BATTLE_ENEMY_INFO)checkSelf(l);
			listHistoryCard[] v;
			// The Lua value is converted to a listHistoryCard array before it replaces the field.
			// A failed conversion leaves the field as it was.
			checkType(l,2,out v);
			self.historyCardList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_GET_BATTLE_ENEMY_INFO");
		// CmdKey is the only static member, and it has no setter.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"generalId",get_generalId,set_generalId,true);
		addMember(l,"star",get_star,set_star,true);
		// The last field is registered with both accessors, so scripts can swap the whole history
		// list.
		addMember(l,"historyCardList",get_historyCardList,set_historyCardList,true);
		// Registration ends here. The constructor and ProtocolBase base type are attached to the
		// type table built above.
		createTypeMetatable(l,constructor, typeof(C2004_GC_GET_BATTLE_ENEMY_INFO),typeof(Net.Package.ProtocolBase));
	}
}
