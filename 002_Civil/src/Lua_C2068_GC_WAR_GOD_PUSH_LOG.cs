/*
 * Lets Lua scripts create and edit C2068_GC_WAR_GOD_PUSH_LOG messages through SLua. The layout
 * matches the other message bindings: reg registers a read-only CmdKey, a getter/setter pair for
 * each field, and a constructor, with ProtocolBase as the parent type. Setters read the target
 * from Lua argument 1 and the value from argument 2. Getters push one value. Exceptions come back
 * to Lua as errors.
 */
using System;
using Net.Package;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2068_GC_WAR_GOD_PUSH_LOG : LuaObject
{
	/// <summary>
	/// The method is a native-callable entry point. It ignores the Lua arguments and returns one
	/// freshly built message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_LOG o;
			o = new C2068_GC_WAR_GOD_PUSH_LOG();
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
			// This class's key is a constant returned without touching an instance. It differs
			// from the keys of the other two message bindings.
			pushValue(l, 20681026);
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
			// A non-matching value in slot 1 makes the cast throw, which is reported through
			// luaL_error.
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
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
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
			// status is read as a 16-bit integer, narrower than the other numeric fields in this
			// message.
			Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
			Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_logTime(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
			pushValue(l,self.logTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_logTime(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
			// logTime is read from Lua as a 64-bit integer. playerId and logEndTime use the same
			// width, while id and logType are 32-bit.
			Int64 v;
			checkType(l,2,out v);
			self.logTime=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_playerId(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
			pushValue(l,self.playerId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_playerId(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
			Int64 v;
			checkType(l,2,out v);
			self.playerId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_logEndTime(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
			pushValue(l,self.logEndTime);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_logEndTime(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
			Int64 v;
			checkType(l,2,out v);
			self.logEndTime=v;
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
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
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
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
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
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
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
			C2068_GC_WAR_GOD_PUSH_LOG self=(C2068_GC_WAR_GOD_PUSH_LOG)checkSelf(l);
			// The value in slot 2 must convert to a mapTextParams array before it replaces the
			// message's textParamsMap.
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
	/// The type table is fetched first and the metatable is created last. Members added between
	/// them become the fields Lua can see.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2068_GC_WAR_GOD_PUSH_LOG");
		// A null setter with false makes CmdKey a read-only static member. Every other member is
		// an instance field with both accessors.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"logTime",get_logTime,set_logTime,true);
		addMember(l,"playerId",get_playerId,set_playerId,true);
		addMember(l,"logEndTime",get_logEndTime,set_logEndTime,true);
		addMember(l,"logType",get_logType,set_logType,true);
		addMember(l,"textParamsMap",get_textParamsMap,set_textParamsMap,true);
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_PUSH_LOG),typeof(ProtocolBase));
	}
}
