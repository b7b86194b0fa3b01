/*
 * Binds listWarGodLog, a ProtocolBase type, to Lua through SLua. Scripts can create entries and
 * read or write an id, three Int64 values, a log type and a mapTextParams array as properties. reg
 * fills the type table with the getter/setter pairs and ends with createTypeMetatable, naming
 * constructor and the parent type. Getters push one field of the receiver at index 1; setters
 * convert index 2 and write it.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
using Net.Package;
using UnityEngine;


public class Lua_listWarGodLog : LuaObject
{

	public Lua_listWarGodLog ()
	{

	}

	/// <summary>
	/// Reached when Lua calls the type to build a new listWarGodLog; the object is pushed, and the
	/// return value 1 reports that single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor (IntPtr l)
	{
		try {
			listWarGodLog o;
			o = new listWarGodLog ();
			pushValue (l, o);
			return 1;
		}
		catch (Exception e) {
			// Every catch in this type ends the same way: the exception's full text becomes a Lua
			// error, and 0 is returned as the result count.
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id (IntPtr l)
	{
		try {
			listWarGodLog self = (listWarGodLog)checkSelf (l);
			pushValue (l, self.id);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_id (IntPtr l)
	{
		try {
			listWarGodLog self = (listWarGodLog)checkSelf (l);
			System.Int32 v;
			checkType (l, 2, out v);
			self.id = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_logTime (IntPtr l)
	{
		try {
			listWarGodLog self = (listWarGodLog)checkSelf (l);
			pushValue (l, self.logTime);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_logTime (IntPtr l)
	{
		try {
			listWarGodLog self = (listWarGodLog)checkSelf (l);
			// logTime is read with the Int64 overload of checkType. A Lua value that cannot
			// convert fails the call, and logTime keeps its previous value.
			System.Int64 v;
			checkType (l, 2, out v);
			self.logTime = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_playerId (IntPtr l)
	{
		try {
			listWarGodLog self = (listWarGodLog)checkSelf (l);
			pushValue (l, self.playerId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_playerId (IntPtr l)
	{
		try {
			listWarGodLog self = (listWarGodLog)checkSelf (l);
			// playerId also uses the Int64 form, matching its long field.
			System.Int64 v;
			checkType (l, 2, out v);
			self.playerId = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_logEndTime (IntPtr l)
	{
		try {
			listWarGodLog self = (listWarGodLog)checkSelf (l);
			pushValue (l, self.logEndTime);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_logEndTime (IntPtr l)
	{
		try {
			listWarGodLog self = (listWarGodLog)checkSelf (l);
			System.Int64 v;
			checkType (l, 2, out v);
			self.logEndTime = v;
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
			listWarGodLog self = (listWarGodLog)checkSelf (l);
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
			listWarGodLog self = (listWarGodLog)checkSelf (l);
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
			listWarGodLog self = (listWarGodLog)checkSelf (l);
			// Gives Lua the textParamsMap array. Replacing it goes through set_textParamsMap,
			// since no accessor for single entries is registered.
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
			listWarGodLog self = (listWarGodLog)checkSelf (l);
			mapTextParams[] v;
			// The array at index 2 is converted as mapTextParams[] and then replaces the old array
			// in one assignment.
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
		// The six addMember calls depend on the table getTypeTable leaves on the stack, and
		// createTypeMetatable must follow them to close it.
		getTypeTable (l, "listWarGodLog");
		addMember (l, "id", get_id, set_id, true);
		addMember (l, "logTime", get_logTime, set_logTime, true);
		addMember (l, "playerId", get_playerId, set_playerId, true);
		addMember (l, "logEndTime", get_logEndTime, set_logEndTime, true);
		addMember (l, "logType", get_logType, set_logType, true);
		addMember (l, "textParamsMap", get_textParamsMap, set_textParamsMap, true);
		// With ProtocolBase as the parent, Lua lookups that miss these six fields can reach the
		// base type's bindings.
		createTypeMetatable (l, constructor, typeof(listWarGodLog), typeof(ProtocolBase));
	}
}
