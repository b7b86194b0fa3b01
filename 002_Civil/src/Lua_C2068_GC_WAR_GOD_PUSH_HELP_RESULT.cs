/*
 * Lets Lua scripts create and edit C2068_GC_WAR_GOD_PUSH_HELP_RESULT messages through SLua. reg
 * sets up the bindings: it builds the type table, adds a read-only CmdKey and a getter/setter pair
 * for each field, then creates the metatable with constructor and ProtocolBase as the parent type.
 * Every callback takes the Lua state pointer. Instance callbacks read the object from argument 1,
 * and setters read the new value from argument 2. Each callback returns how many values it pushed.
 * Any exception is reported to Lua as an error carrying the exception text, so bad input from a
 * script becomes a script error.
 */
using System;
using Net.Package;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2068_GC_WAR_GOD_PUSH_HELP_RESULT : LuaObject
{
	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a function pointer under
	/// AOT compilation. Any arguments Lua passes to the constructor are ignored, and a new message
	/// with default field values is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT o;
			o = new C2068_GC_WAR_GOD_PUSH_HELP_RESULT();
			// The object is pushed as the single return value, which is why the method returns 1.
			pushValue(l, (object)o);
			return 1;
		}
		catch (Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// The key is a fixed number pushed without checkSelf, so reading it does not depend on
			// which instance, if any, it is called on.
			pushValue(l, 20681022);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l)
	{
		try
		{
			// checkSelf reads stack slot 1. If that value is not this message type, the cast
			// throws and the catch turns the failure into a Lua error.
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			// status is the only 16-bit field here. The Lua value is read as Int16, while
			// isSuccess, dungeonId, boxCount and logType are read as Int32.
			Int16 v;
			checkType(l,2,out v);
			self.status=v;
			// Setters push nothing back to Lua, so they return 0.
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerName(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			pushValue(l,self.playerName);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerName(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			// The string in slot 2 is stored as playerName.
			String v;
			checkType(l,2,out v);
			self.playerName=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isSuccess(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			pushValue(l,self.isSuccess);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isSuccess(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			Int32 v;
			checkType(l,2,out v);
			self.isSuccess=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_dungeonId(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			pushValue(l,self.dungeonId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_dungeonId(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			Int32 v;
			checkType(l,2,out v);
			self.dungeonId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_boxCount(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			pushValue(l,self.boxCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_boxCount(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			Int32 v;
			checkType(l,2,out v);
			self.boxCount=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_logType(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			pushValue(l,self.logType);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_logType(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			Int32 v;
			checkType(l,2,out v);
			self.logType=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_textParamsMap(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			// The array reference is pushed as it is, so Lua sees the array held by the message.
			pushValue(l,self.textParamsMap);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_textParamsMap(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_HELP_RESULT self=(C2068_GC_WAR_GOD_PUSH_HELP_RESULT)checkSelf(l);
			// The value in slot 2 must convert to a mapTextParams array. A different type throws
			// inside checkType and ends in the catch below.
			mapTextParams[] v;
			checkType(l,2,out v);
			self.textParamsMap=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The calls run in a fixed order: the type table is fetched first, the members are added to
	/// it, and createTypeMetatable seals it last.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2068_GC_WAR_GOD_PUSH_HELP_RESULT");
		// Passing null as the setter makes CmdKey read-only from Lua. Its final false marks it as
		// a static member, unlike the instance fields below, which pass true.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"playerName",get_playerName,set_playerName,true);
		addMember(l,"isSuccess",get_isSuccess,set_isSuccess,true);
		addMember(l,"dungeonId",get_dungeonId,set_dungeonId,true);
		addMember(l,"boxCount",get_boxCount,set_boxCount,true);
		addMember(l,"logType",get_logType,set_logType,true);
		addMember(l,"textParamsMap",get_textParamsMap,set_textParamsMap,true);
		// ProtocolBase is passed as the parent type, so member lookups this table does not answer
		// can fall through to the ProtocolBase bindings.
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_PUSH_HELP_RESULT),typeof(ProtocolBase));
	}
}
