/*
 * Binds listWarBuff, a ProtocolBase type, to Lua through SLua. reg opens the Lua type table, adds
 * a read-write property for id, modelId, icon, x and y, and ends with createTypeMetatable, which
 * also makes constructor the Lua-side way to create one. Each getter pushes a field of the object
 * found at stack index 1, and each setter converts the value at index 2 and stores it. Exceptions
 * inside any callback become Lua errors.
 */
using System;
using SLua;
using LuaInterface;
using Object = UnityEngine.Object;
using Net.Package;
using UnityEngine;

public class Lua_listWarBuff : LuaObject
{

	public Lua_listWarBuff ()
	{

	}

	/// <summary>
	/// Returns 1 because exactly one result is left on the Lua stack: the new listWarBuff with its
	/// default field values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor (IntPtr l)
	{
		try {
			listWarBuff o;
			o = new listWarBuff ();
			pushValue (l, o);
			return 1;
		}
		catch (Exception e) {
			// The exception text, stack trace included, goes to Lua as an error instead of
			// propagating back through the native Lua caller.
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id (IntPtr l)
	{
		try {
			listWarBuff self = (listWarBuff)checkSelf (l);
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
			listWarBuff self = (listWarBuff)checkSelf (l);
			System.Int32 v;
			// If the value at index 2 does not convert to Int32, the call ends here, before the
			// write, so id keeps its old value.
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
	public static int get_modelId (IntPtr l)
	{
		try {
			listWarBuff self = (listWarBuff)checkSelf (l);
			pushValue (l, self.modelId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_modelId (IntPtr l)
	{
		try {
			listWarBuff self = (listWarBuff)checkSelf (l);
			System.Int32 v;
			checkType (l, 2, out v);
			self.modelId = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_icon (IntPtr l)
	{
		try {
			listWarBuff self = (listWarBuff)checkSelf (l);
			pushValue (l, self.icon);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_icon (IntPtr l)
	{
		try {
			listWarBuff self = (listWarBuff)checkSelf (l);
			System.String v;
			checkType (l, 2, out v);
			self.icon = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_x (IntPtr l)
	{
		try {
			listWarBuff self = (listWarBuff)checkSelf (l);
			pushValue (l, self.x);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_x (IntPtr l)
	{
		try {
			listWarBuff self = (listWarBuff)checkSelf (l);
			System.Single v;
			// x is a Single, so an assigned Lua number is kept at float precision: 0.1 reads back
			// as about 0.10000000149.
			checkType (l, 2, out v);
			self.x = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_y (IntPtr l)
	{
		try {
			listWarBuff self = (listWarBuff)checkSelf (l);
			pushValue (l, self.y);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_y (IntPtr l)
	{
		try {
			listWarBuff self = (listWarBuff)checkSelf (l);
			System.Single v;
			checkType (l, 2, out v);
			self.y = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error (l, e.ToString ());
			return 0;
		}
		
	}

	static public void reg (IntPtr l)
	{
		// getTypeTable, the addMember calls and createTypeMetatable all work on the same table on
		// the Lua stack, so their order must stay as it is.
		getTypeTable (l, "listWarBuff");
		addMember (l, "id", get_id, set_id, true);
		addMember (l, "modelId", get_modelId, set_modelId, true);
		addMember (l, "icon", get_icon, set_icon, true);
		addMember (l, "x", get_x, set_x, true);
		addMember (l, "y", get_y, set_y, true);
		createTypeMetatable (l, constructor, typeof(listWarBuff), typeof(ProtocolBase));
	}
}
