/*
 * Binds listWarGodCard, a ProtocolBase type, to Lua with SLua so scripts can create one and read
 * or write its isGet, cardId and star fields as properties. reg registers the three getter/setter
 * pairs, then createTypeMetatable finishes the type with constructor and ProtocolBase as its
 * parent.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
using Net.Package;
using UnityEngine;

public class Lua_listWarGodCard : LuaObject
{

	public Lua_listWarGodCard ()
	{

	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor (IntPtr l)
	{
		try {
			listWarGodCard o;
			o = new listWarGodCard ();
			pushValue (l, o);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_isGet (IntPtr l)
	{
		try {
			listWarGodCard self = (listWarGodCard)checkSelf (l);
			// isGet is an Int32, so Lua gets a number. In Lua, 0 counts as true in a condition
			// just like 1, so scripts must compare the value rather than test it directly.
			pushValue (l, self.isGet);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_isGet (IntPtr l)
	{
		try {
			listWarGodCard self = (listWarGodCard)checkSelf (l);
			System.Int32 v;
			// Only a value convertible to Int32 is accepted; anything else fails the call and
			// leaves isGet unchanged.
			checkType (l, 2, out v);
			self.isGet = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_cardId (IntPtr l)
	{
		try {
			listWarGodCard self = (listWarGodCard)checkSelf (l);
			pushValue (l, self.cardId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_cardId (IntPtr l)
	{
		try {
			listWarGodCard self = (listWarGodCard)checkSelf (l);
			System.Int32 v;
			checkType (l, 2, out v);
			self.cardId = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_star (IntPtr l)
	{
		try {
			listWarGodCard self = (listWarGodCard)checkSelf (l);
			pushValue (l, self.star);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_star (IntPtr l)
	{
		try {
			listWarGodCard self = (listWarGodCard)checkSelf (l);
			System.Int32 v;
			checkType (l, 2, out v);
			self.star = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	static public void reg (IntPtr l)
	{
		getTypeTable (l, "listWarGodCard");
		addMember (l, "isGet", get_isGet, set_isGet, true);
		addMember (l, "cardId", get_cardId, set_cardId, true);
		addMember (l, "star", get_star, set_star, true);
		// Passing ProtocolBase links this type to the bindings of its base class, so members not
		// added above are looked up there.
		createTypeMetatable (l, constructor, typeof(listWarGodCard), typeof(ProtocolBase));
	}
}
