/*
 * Lets Lua scripts create listPlayerCard objects and read or write their four integer fields
 * through SLua. reg joins the constructor and one getter/setter pair per field into one type
 * table. Each callback takes its object from the first Lua argument. Any exception becomes a Lua
 * error carrying the exception text, so nothing is thrown out of the native callback.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listPlayerCard : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listPlayerCard o;
			o=new listPlayerCard();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text, stack trace included, is raised as a Lua error to the calling
			// script; the 0 means no results.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardId(IntPtr l) {
		try {
			// checkSelf reads stack slot 1, the object Lua passes as self; the field is then
			// pushed and 1 reports that one value.
			listPlayerCard self=(listPlayerCard)checkSelf(l);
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
			listPlayerCard self=(listPlayerCard)checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the assigned value, as in card.cardId = 5: slot 1 is card and slot 2 is
			// 5.
			checkType(l,2,out v);
			self.cardId=v;
			// A setter leaves nothing on the stack, so it reports 0 results.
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
			listPlayerCard self=(listPlayerCard)checkSelf(l);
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
			listPlayerCard self=(listPlayerCard)checkSelf(l);
			System.Int32 v;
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
	static public int get_quality(IntPtr l) {
		try {
			listPlayerCard self=(listPlayerCard)checkSelf(l);
			pushValue(l,self.quality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			listPlayerCard self=(listPlayerCard)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_grade(IntPtr l) {
		try {
			listPlayerCard self=(listPlayerCard)checkSelf(l);
			pushValue(l,self.grade);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_grade(IntPtr l) {
		try {
			listPlayerCard self=(listPlayerCard)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.grade=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the table the addMember calls fill, so it runs before them;
		// createTypeMetatable closes it last.
		getTypeTable(l,"listPlayerCard");
		addMember(l,"cardId",get_cardId,set_cardId,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"grade",get_grade,set_grade,true);
		// ProtocolBase is given as the parent type, so members registered for it are reached
		// through this type too.
		createTypeMetatable(l,constructor, typeof(listPlayerCard),typeof(Net.Package.ProtocolBase));
	}
}
