/*
 * Exposes CityListCard to Lua through SLua. reg builds the type table and attaches the cardId,
 * cardQuality and cardStar properties, each with a getter and setter callback. It then creates the
 * metatable with a constructor and Net.Package.ProtocolBase as parent type, so reg must run before
 * scripts use the type. Every callback follows one pattern: the object comes from stack slot 1, a
 * setter's value comes from slot 2, and the return count tells Lua how many results were pushed.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_CityListCard : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			CityListCard o;
			o=new CityListCard();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Any managed exception becomes a Lua error carrying the exception text, so the
			// failure surfaces in the calling script.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardId(IntPtr l) {
		try {
			CityListCard self=(CityListCard)checkSelf(l);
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
			CityListCard self=(CityListCard)checkSelf(l);
			System.Int32 v;
			// Slot 2 holds the assigned value because slot 1 is the object itself, and checkType
			// converts it to Int32 before the field is set.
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
	static public int get_cardQuality(IntPtr l) {
		try {
			CityListCard self=(CityListCard)checkSelf(l);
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
			CityListCard self=(CityListCard)checkSelf(l);
			System.Byte v;
			// cardQuality and cardStar are bytes, so the Lua number is read here as System.Byte
			// rather than as Int32 like cardId.
			checkType(l,2,out v);
			self.cardQuality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_cardStar(IntPtr l) {
		try {
			CityListCard self=(CityListCard)checkSelf(l);
			pushValue(l,self.cardStar);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_cardStar(IntPtr l) {
		try {
			CityListCard self=(CityListCard)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.cardStar=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"CityListCard");
		addMember(l,"cardId",get_cardId,set_cardId,true);
		addMember(l,"cardQuality",get_cardQuality,set_cardQuality,true);
		addMember(l,"cardStar",get_cardStar,set_cardStar,true);
		createTypeMetatable(l,constructor, typeof(CityListCard),typeof(Net.Package.ProtocolBase));
	}
}
