/*
 * Exposes listGangWarPoint objects to Lua scripts through SLua. reg builds the Lua type table,
 * attaches a getter/setter pair for each of the seven fields, and then finishes the metatable,
 * which chains to Net.Package.ProtocolBase. Every callback follows one shape: resolve the receiver
 * with checkSelf, read or write one field, then return the count of values left for Lua. Any
 * exception is turned into a Lua error rather than propagating back through the native caller.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Holds no state of its own; constructor, every accessor and reg are static, so Lua calls them
/// without an instance of this wrapper.
/// </summary>
public class Lua_listGangWarPoint : LuaObject {
	public Lua_listGangWarPoint() {}
	/// <summary>
	/// The attribute lets this static method be handed to native Lua code as a callback, which
	/// ahead-of-time compiled Mono builds need for delegates called from unmanaged code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// Any arguments passed from Lua are ignored; the object comes from the parameterless
			// constructor and is pushed as the single result, hence the return of 1.
			var ret = new listGangWarPoint();
			pushValue(l, ret);
			return 1;
		}
		catch (Exception e) {
			// luaL_error raises the exception text as a Lua error, so a failure shows up in the
			// calling script with the managed stack trace in its message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_point(IntPtr l) {
		try {
			// The receiver is the object in the first stack slot; a getter pushes exactly one
			// value and returns 1.
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			pushValue(l, o.point);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_point(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			System.Int32 v;
			// The new value sits at stack index 2, after the receiver, and is read as Int32 to
			// match the field; setters return 0 because an assignment gives Lua no result.
			checkType(l, 2, out v);
			o.point = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gangId(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			pushValue(l, o.gangId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gangId(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			System.Int64 v;
			checkType(l, 2, out v);
			o.gangId = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gangMemberCount(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			pushValue(l, o.gangMemberCount);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gangMemberCount(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			System.Int16 v;
			// gangMemberCount and enemyCount are Int16, so the Lua number is read into a 16-bit
			// value here.
			checkType(l, 2, out v);
			o.gangMemberCount = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_enemyCount(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			pushValue(l, o.enemyCount);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_enemyCount(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			System.Int16 v;
			checkType(l, 2, out v);
			o.enemyCount = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_state(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			pushValue(l, o.state);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_state(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			System.Byte v;
			// state is a Byte field, so the incoming value is read as a single byte.
			checkType(l, 2, out v);
			o.state = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_gangName(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			pushValue(l, o.gangName);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_gangName(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			System.String v;
			// gangName is the only string field; the value is read as System.String.
			checkType(l, 2, out v);
			o.gangName = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_colorId(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			pushValue(l, o.colorId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_colorId(IntPtr l) {
		try {
			listGangWarPoint o = (listGangWarPoint)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			o.colorId = v;
			return 0;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable must run first: it opens the table that each addMember call below fills,
		// and createTypeMetatable closes it.
		getTypeTable(l,"listGangWarPoint");
		// The trailing true registers the pair as an instance member, so in Lua p.point = 3 calls
		// set_point with p at index 1 and 3 at index 2, while reading p.point calls get_point.
		addMember(l,"point",get_point,set_point,true);
		addMember(l,"gangId",get_gangId,set_gangId,true);
		addMember(l,"gangMemberCount",get_gangMemberCount,set_gangMemberCount,true);
		addMember(l,"enemyCount",get_enemyCount,set_enemyCount,true);
		addMember(l,"state",get_state,set_state,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"colorId",get_colorId,set_colorId,true);
		// Naming ProtocolBase as the parent keeps members bound for that base type reachable from
		// a listGangWarPoint in Lua; constructor becomes the function Lua calls to create one.
		createTypeMetatable(l,constructor, typeof(listGangWarPoint),typeof(Net.Package.ProtocolBase));
	}
}
