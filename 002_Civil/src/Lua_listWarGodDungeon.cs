/*
 * Binds listWarGodDungeon, a ProtocolBase type, to Lua through SLua. It exposes a set of ids and
 * counters held as Int32, two times held as Int64 and an array of mapTextParams, each as a
 * read-write property. reg wires every getter and setter into the type table before
 * createTypeMetatable completes the type, and constructor gives Lua a fresh instance. All
 * callbacks share one shape: they fetch the object at stack index 1, then either push a field or
 * convert index 2 into it, and any exception is turned into a Lua error.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
using Net.Package;
using UnityEngine;


public class Lua_listWarGodDungeon : LuaObject
{

	public Lua_listWarGodDungeon ()
	{

	}

	/// <summary>
	/// The object starts with its default field values; Lua must set them through the properties
	/// registered in reg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor (IntPtr l)
	{
		try {
			listWarGodDungeon o;
			o = new listWarGodDungeon ();
			pushValue (l, o);
			return 1;
		}
		catch (Exception e) {
			// luaL_error raises the message as a Lua error, so a failure here surfaces in the
			// calling script rather than as a managed exception.
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_dungeonId (IntPtr l)
	{
		try {
			// checkSelf takes the receiver from index 1; the cast throws when that value is not a
			// listWarGodDungeon, which lands in the catch.
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			pushValue (l, self.dungeonId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_dungeonId (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			System.Int32 v;
			// Index 1 is the object and index 2 is the new value. The value must convert to Int32;
			// otherwise the call fails before dungeonId is written.
			checkType (l, 2, out v);
			self.dungeonId = v;
			// No results are pushed, so returning 0 tells Lua the assignment returns nothing.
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
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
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
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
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

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_leftCount (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			pushValue (l, self.leftCount);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_leftCount (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			System.Int32 v;
			checkType (l, 2, out v);
			self.leftCount = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_buyCount (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			pushValue (l, self.buyCount);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_buyCount (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			System.Int32 v;
			checkType (l, 2, out v);
			self.buyCount = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_boxCount (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			pushValue (l, self.boxCount);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_boxCount (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			System.Int32 v;
			checkType (l, 2, out v);
			self.boxCount = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_seekHelpEndTime (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			pushValue (l, self.seekHelpEndTime);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_seekHelpEndTime (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			System.Int64 v;
			// seekHelpEndTime is an Int64, so the Int64 overload of checkType is chosen here,
			// unlike for the Int32 fields of this type.
			checkType (l, 2, out v);
			self.seekHelpEndTime = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_seekHelpResponeTime (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			pushValue (l, self.seekHelpResponeTime);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_seekHelpResponeTime (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			System.Int64 v;
			checkType (l, 2, out v);
			self.seekHelpResponeTime = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_logType (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			pushValue (l, self.logType);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_logType (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			System.Int32 v;
			checkType (l, 2, out v);
			self.logType = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_textParamsMap (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			// Hands Lua whatever textParamsMap holds. No per-element accessor is registered, so
			// Lua works with the array as a whole.
			pushValue (l, self.textParamsMap);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_textParamsMap (IntPtr l)
	{
		try {
			listWarGodDungeon self = (listWarGodDungeon)checkSelf (l);
			mapTextParams[] v;
			// The whole array is replaced in one step. If the value at index 2 does not convert to
			// mapTextParams[], the call fails and the old array stays.
			checkType (l, 2, out v);
			self.textParamsMap = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	static public void reg (IntPtr l)
	{
		// The type table opened here stays on the Lua stack while the nine addMember calls fill
		// it, and createTypeMetatable must come last to complete it.
		getTypeTable (l, "listWarGodDungeon");
		// The final true registers each property as an instance member, so it is read from an
		// object rather than from the type table.
		addMember (l, "dungeonId", get_dungeonId, set_dungeonId, true);
		addMember (l, "star", get_star, set_star, true);
		addMember (l, "leftCount", get_leftCount, set_leftCount, true);
		addMember (l, "buyCount", get_buyCount, set_buyCount, true);
		addMember (l, "boxCount", get_boxCount, set_boxCount, true);
		addMember (l, "seekHelpEndTime", get_seekHelpEndTime, set_seekHelpEndTime, true);
		addMember (l, "seekHelpResponeTime", get_seekHelpResponeTime, set_seekHelpResponeTime, true);
		addMember (l, "logType", get_logType, set_logType, true);
		addMember (l, "textParamsMap", get_textParamsMap, set_textParamsMap, true);
		// ProtocolBase is passed as the parent type, so members bound for it stay reachable from a
		// listWarGodDungeon in Lua.
		createTypeMetatable (l, constructor, typeof(listWarGodDungeon), typeof(ProtocolBase));
	}
}
