/*
 * Exposes the C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK message type to Lua scripts through SLua. reg
 * builds the type's Lua table by pairing each field name with a getter and a setter. It then
 * finishes the metatable with the constructor, using ProtocolBase as the parent type. Each
 * accessor is a Lua C function: it reads the instance from stack slot 1, and for setters the new
 * value from slot 2, then returns how many values it pushed. Any exception is turned into a Lua
 * error carrying the exception text rather than escaping across the native boundary.
 */
using System;
using UnityEngine;
using LuaInterface;

public class Lua_C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK : SLua.LuaObject
{
	/// <summary>
	/// Runs when Lua calls the type as a constructor. It creates one instance with the
	/// parameterless constructor and pushes it, returning 1 so the script receives exactly that
	/// object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK o;
			o=new C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e)
		{
			// luaL_error raises a Lua error with the exception text, so the failure surfaces in
			// the calling script. The return 0 that follows satisfies the C function signature.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// CmdKey pushes a fixed constant and never reads an instance. That is why it skips checkSelf,
	/// and why reg registers it as a static, read-only member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			pushValue(l,20681024);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l)
	{
		try
		{
			// checkSelf takes the object at stack slot 1, the value Lua indexed. If that object is
			// another type the cast throws, and the catch reports it as a Lua error.
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			System.Int16 v;
			// In a property assignment Lua passes the instance in slot 1 and the assigned value in
			// slot 2. checkType converts slot 2 to Int16, the type stored into status. If the
			// conversion throws, the field is left unchanged, because the assignment below never
			// runs.
			checkType(l,2,out v);
			self.status=v;
			// Setters push nothing back, so they return 0 results to Lua.
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_dungeonId(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			pushValue(l,self.dungeonId);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dungeonId(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			System.Int32 v;
			// Same slot-2 pattern as set_status, but the value is read as Int32.
			checkType(l,2,out v);
			self.dungeonId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_star(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_star(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_leftCount(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			// Getters push the current field value and return 1, so a Lua read yields exactly one
			// result.
			pushValue(l,self.leftCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_leftCount(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.leftCount=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_buyCount(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			pushValue(l,self.buyCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_buyCount(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.buyCount=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_boxCount(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			pushValue(l,self.boxCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_boxCount(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.boxCount=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_seekHelpEndTime(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			pushValue(l,self.seekHelpEndTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_seekHelpEndTime(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			System.Int64 v;
			// Read at Int64 width, unlike the Int32 fields above, so values beyond the Int32 range
			// are stored without being cut to 32 bits.
			checkType(l,2,out v);
			self.seekHelpEndTime=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_seekHelpResponeTime(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			pushValue(l,self.seekHelpResponeTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_seekHelpResponeTime(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.seekHelpResponeTime=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_logType(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			pushValue(l,self.logType);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_logType(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.logType=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_textParamsMap(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			// Pushes the array held in textParamsMap as the single result of the read.
			pushValue(l,self.textParamsMap);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_textParamsMap(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK self=(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK)checkSelf(l);
			mapTextParams[] v;
			// The whole array is read from slot 2 and assigned as the field's new value. It
			// replaces the previous array reference rather than merging entries into it.
			checkType(l,2,out v);
			self.textParamsMap=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Registration follows a fixed order. getTypeTable opens the type's table, and each addMember
	/// attaches a field name with its getter, its optional setter and an instance flag.
	/// createTypeMetatable then finishes the table. CmdKey has a null setter and a false flag, so
	/// Lua can read it on the type but cannot assign it. Every other field gets both accessors and
	/// is an instance member.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"dungeonId",get_dungeonId,set_dungeonId,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"leftCount",get_leftCount,set_leftCount,true);
		addMember(l,"buyCount",get_buyCount,set_buyCount,true);
		addMember(l,"boxCount",get_boxCount,set_boxCount,true);
		addMember(l,"seekHelpEndTime",get_seekHelpEndTime,set_seekHelpEndTime,true);
		addMember(l,"seekHelpResponeTime",get_seekHelpResponeTime,set_seekHelpResponeTime,true);
		addMember(l,"logType",get_logType,set_logType,true);
		addMember(l,"textParamsMap",get_textParamsMap,set_textParamsMap,true);
		// Passes the constructor Lua calls when the type is invoked, plus ProtocolBase as the
		// parent type for this metatable. It must come after all addMember calls, since it
		// finishes the table they filled.
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK),typeof(Net.Package.ProtocolBase));
	}
}
