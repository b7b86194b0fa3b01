/*
 * Exposes network protocol message classes to Lua scripts through SLua, with one binding class per
 * message type. For each type, Lua can construct a default instance, read and write its public
 * fields through getter and setter callbacks, and, on some types, read a fixed CmdKey value. Each
 * reg method opens the Lua type table, adds the members, and then builds the metatable with
 * ProtocolBase as the parent type, so those calls must stay in that order. Every callback takes
 * the raw Lua state pointer, returns the number of values it pushed, and turns any managed
 * exception into a Lua error instead of letting it cross the native boundary.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
using com.drateza.service.protocol.csproto;


/// <summary>
/// Binds C2068_GC_WAR_GOD_SWEEP, whose fields are status (short) and dungeonId, boxCount and
/// leftCount (int), plus a read-only CmdKey.
/// </summary>
public class Lua_C2068_GC_WAR_GOD_SWEEP : LuaObject
{
	public Lua_C2068_GC_WAR_GOD_SWEEP()
	{
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua as a
	/// function pointer under AOT builds. The constructor ignores any Lua arguments, pushes one new
	/// default instance and returns 1 for that single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		// Every callback wraps its body this way because an exception escaping into native Lua
		// code cannot be unwound by the runtime.
		try
		{
			C2068_GC_WAR_GOD_SWEEP obj = new C2068_GC_WAR_GOD_SWEEP();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e)
		{
			// The full exception text, including the stack trace, becomes the Lua error message,
			// so a bad call shows up in the script's own error handling.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// CmdKey does not read the instance at all: it pushes a literal baked into this binding, so
	/// changing the message's key means editing this number by hand.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l)
	{
		try
		{
			// Any change here must stay consistent with whatever key the network layer uses to
			// route this message, since Lua sees only this copy.
			pushValue(l,20681012);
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
			// checkSelf takes argument 1 (the userdata the field was read from) and the cast fails
			// with an exception, reported as a Lua error, if that object is not this message type.
			C2068_GC_WAR_GOD_SWEEP self=(C2068_GC_WAR_GOD_SWEEP)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Setters follow the Lua property-assignment convention: the object is argument 1 and the new
	/// value is argument 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_SWEEP self=(C2068_GC_WAR_GOD_SWEEP)checkSelf(l);
			short v;
			// checkType converts the Lua value at index 2 to short, and a value of the wrong Lua
			// type raises inside the try block, so the field is left unchanged.
			checkType(l,2,out v);
			self.status=v;
			// Returns 0 because an assignment yields no values back to Lua.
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
			C2068_GC_WAR_GOD_SWEEP self=(C2068_GC_WAR_GOD_SWEEP)checkSelf(l);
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
			C2068_GC_WAR_GOD_SWEEP self=(C2068_GC_WAR_GOD_SWEEP)checkSelf(l);
			int v;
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
			C2068_GC_WAR_GOD_SWEEP self=(C2068_GC_WAR_GOD_SWEEP)checkSelf(l);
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
			C2068_GC_WAR_GOD_SWEEP self=(C2068_GC_WAR_GOD_SWEEP)checkSelf(l);
			int v;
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
	static public int get_leftCount(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_SWEEP self=(C2068_GC_WAR_GOD_SWEEP)checkSelf(l);
			pushValue(l,self.leftCount);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftCount(IntPtr l)
	{
		try
		{
			C2068_GC_WAR_GOD_SWEEP self=(C2068_GC_WAR_GOD_SWEEP)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.leftCount=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Registers this binding in the Lua state and must run before any script touches the type.
	/// Names passed to addMember are the field names Lua code uses.
	/// </summary>
	static public void reg(IntPtr l)
	{
		// Opens the type table that the following addMember calls fill. createTypeMetatable below
		// closes it, so members added after that call would not be part of the type.
		getTypeTable(l,"C2068_GC_WAR_GOD_SWEEP");
		// A null setter makes CmdKey read-only from Lua. The false flag registers it as a
		// type-level member, so scripts can read it from the type without creating an instance.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// The true flag registers an instance member, so the getter and setter receive the object
		// as argument 1.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"dungeonId",get_dungeonId,set_dungeonId,true);
		addMember(l,"boxCount",get_boxCount,set_boxCount,true);
		addMember(l,"leftCount",get_leftCount,set_leftCount,true);
		// Passing ProtocolBase as the parent lets Lua lookups that miss on this type fall through
		// to the base class bindings.
		createTypeMetatable(l,constructor, typeof(C2068_GC_WAR_GOD_SWEEP),typeof(ProtocolBase));
	}
}

/// <summary>
/// Binds C2072_CG_SERVER_TASK_GET_LIST_1001, which exposes a single int field, serverTaskType, and
/// registers no CmdKey member.
/// </summary>
public class Lua_C2072_CG_SERVER_TASK_GET_LIST_1001 : LuaObject
{
	public Lua_C2072_CG_SERVER_TASK_GET_LIST_1001()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2072_CG_SERVER_TASK_GET_LIST_1001 obj = new C2072_CG_SERVER_TASK_GET_LIST_1001();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_serverTaskType(IntPtr l)
	{
		try
		{
			C2072_CG_SERVER_TASK_GET_LIST_1001 self=(C2072_CG_SERVER_TASK_GET_LIST_1001)checkSelf(l);
			pushValue(l,self.serverTaskType);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_serverTaskType(IntPtr l)
	{
		try
		{
			C2072_CG_SERVER_TASK_GET_LIST_1001 self=(C2072_CG_SERVER_TASK_GET_LIST_1001)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.serverTaskType=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2072_CG_SERVER_TASK_GET_LIST_1001");
		// This is the only member on this type, so Lua gets just the constructor, this field and
		// whatever ProtocolBase provides.
		addMember(l,"serverTaskType",get_serverTaskType,set_serverTaskType,true);
		createTypeMetatable(l,constructor, typeof(C2072_CG_SERVER_TASK_GET_LIST_1001),typeof(ProtocolBase));
	}
}

/// <summary>
/// Binds C2072_CG_SERVER_TASK_SUBMIT_1003, with one writable int field, taskId, and no CmdKey
/// member.
/// </summary>
public class Lua_C2072_CG_SERVER_TASK_SUBMIT_1003 : LuaObject
{
	public Lua_C2072_CG_SERVER_TASK_SUBMIT_1003()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2072_CG_SERVER_TASK_SUBMIT_1003 obj = new C2072_CG_SERVER_TASK_SUBMIT_1003();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_taskId(IntPtr l)
	{
		try
		{
			C2072_CG_SERVER_TASK_SUBMIT_1003 self=(C2072_CG_SERVER_TASK_SUBMIT_1003)checkSelf(l);
			pushValue(l,self.taskId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_taskId(IntPtr l)
	{
		try
		{
			C2072_CG_SERVER_TASK_SUBMIT_1003 self=(C2072_CG_SERVER_TASK_SUBMIT_1003)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.taskId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2072_CG_SERVER_TASK_SUBMIT_1003");
		// taskId here is an int read and written from Lua with the same argument 1 and argument 2
		// convention as the other setters.
		addMember(l,"taskId",get_taskId,set_taskId,true);
		createTypeMetatable(l,constructor, typeof(C2072_CG_SERVER_TASK_SUBMIT_1003),typeof(ProtocolBase));
	}
}

/// <summary>
/// Binds C2072_GC_SERVER_TASK_GET_LIST, which pairs a status short with an array of
/// mapServerTaskType entries.
/// </summary>
public class Lua_C2072_GC_SERVER_TASK_GET_LIST : LuaObject
{
	public Lua_C2072_GC_SERVER_TASK_GET_LIST()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2072_GC_SERVER_TASK_GET_LIST obj = new C2072_GC_SERVER_TASK_GET_LIST();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e)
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
			// A literal again, unrelated to any field of the instance; each binding in this file
			// carries its own distinct value.
			pushValue(l,20721002);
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
			C2072_GC_SERVER_TASK_GET_LIST self=(C2072_GC_SERVER_TASK_GET_LIST)checkSelf(l);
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
			C2072_GC_SERVER_TASK_GET_LIST self=(C2072_GC_SERVER_TASK_GET_LIST)checkSelf(l);
			short v;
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
	static public int get_serverTaskTypeMap(IntPtr l)
	{
		try
		{
			C2072_GC_SERVER_TASK_GET_LIST self=(C2072_GC_SERVER_TASK_GET_LIST)checkSelf(l);
			// Pushes the array field as a single Lua value, so scripts index its elements through
			// the element type's own bindings.
			pushValue(l,self.serverTaskTypeMap);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_serverTaskTypeMap(IntPtr l)
	{
		try
		{
			C2072_GC_SERVER_TASK_GET_LIST self=(C2072_GC_SERVER_TASK_GET_LIST)checkSelf(l);
			// The setter assigns the converted array to the field as a whole. It does not merge
			// elements into the array already stored there.
			mapServerTaskType[] v;
			// A Lua value that cannot be converted to mapServerTaskType[] raises here, before the
			// assignment, so the previous array stays in place.
			checkType(l,2,out v);
			self.serverTaskTypeMap=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2072_GC_SERVER_TASK_GET_LIST");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"serverTaskTypeMap",get_serverTaskTypeMap,set_serverTaskTypeMap,true);
		createTypeMetatable(l,constructor, typeof(C2072_GC_SERVER_TASK_GET_LIST),typeof(ProtocolBase));
	}
}

/// <summary>
/// Binds C2072_GC_SERVER_TASK_SUBMIT, which carries a status short and the taskId int and exposes a
/// read-only CmdKey.
/// </summary>
public class Lua_C2072_GC_SERVER_TASK_SUBMIT : LuaObject
{
	public Lua_C2072_GC_SERVER_TASK_SUBMIT()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2072_GC_SERVER_TASK_SUBMIT obj = new C2072_GC_SERVER_TASK_SUBMIT();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e)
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
			// Fixed value returned for every instance. Like the other CmdKey getters, it has no
			// setter registered.
			pushValue(l,20721004);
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
			C2072_GC_SERVER_TASK_SUBMIT self=(C2072_GC_SERVER_TASK_SUBMIT)checkSelf(l);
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
			C2072_GC_SERVER_TASK_SUBMIT self=(C2072_GC_SERVER_TASK_SUBMIT)checkSelf(l);
			short v;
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
	static public int get_taskId(IntPtr l)
	{
		try
		{
			C2072_GC_SERVER_TASK_SUBMIT self=(C2072_GC_SERVER_TASK_SUBMIT)checkSelf(l);
			pushValue(l,self.taskId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_taskId(IntPtr l)
	{
		try
		{
			C2072_GC_SERVER_TASK_SUBMIT self=(C2072_GC_SERVER_TASK_SUBMIT)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.taskId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2072_GC_SERVER_TASK_SUBMIT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"taskId",get_taskId,set_taskId,true);
		createTypeMetatable(l,constructor, typeof(C2072_GC_SERVER_TASK_SUBMIT),typeof(ProtocolBase));
	}
}

/// <summary>
/// Binds C2072_GC_SERVER_TASK_UPDATE, which exposes status and a listTasks array named taskList.
/// </summary>
public class Lua_C2072_GC_SERVER_TASK_UPDATE : LuaObject
{
	public Lua_C2072_GC_SERVER_TASK_UPDATE()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2072_GC_SERVER_TASK_UPDATE obj = new C2072_GC_SERVER_TASK_UPDATE();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e)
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
			pushValue(l,20721006);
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
			C2072_GC_SERVER_TASK_UPDATE self=(C2072_GC_SERVER_TASK_UPDATE)checkSelf(l);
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
			C2072_GC_SERVER_TASK_UPDATE self=(C2072_GC_SERVER_TASK_UPDATE)checkSelf(l);
			short v;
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
	static public int get_taskList(IntPtr l)
	{
		try
		{
			C2072_GC_SERVER_TASK_UPDATE self=(C2072_GC_SERVER_TASK_UPDATE)checkSelf(l);
			pushValue(l,self.taskList);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_taskList(IntPtr l)
	{
		try
		{
			C2072_GC_SERVER_TASK_UPDATE self=(C2072_GC_SERVER_TASK_UPDATE)checkSelf(l);
			listTasks[] v;
			// The conversion to listTasks[] runs before any state changes, and any failure leaves
			// the field unchanged and is reported as a Lua error.
			checkType(l,2,out v);
			self.taskList=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2072_GC_SERVER_TASK_UPDATE");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"taskList",get_taskList,set_taskList,true);
		createTypeMetatable(l,constructor, typeof(C2072_GC_SERVER_TASK_UPDATE),typeof(ProtocolBase));
	}
}

/// <summary>
/// Binds C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005, which exposes only the int field typeId and has no
/// CmdKey member.
/// </summary>
public class Lua_C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005 : LuaObject
{
	public Lua_C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005 obj = new C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Reads typeId from the instance at argument 1 and pushes one value, and a wrong self type is
	/// reported as a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_typeId(IntPtr l)
	{
		try
		{
			C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005 self=(C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005)checkSelf(l);
			pushValue(l,self.typeId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_typeId(IntPtr l)
	{
		try
		{
			C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005 self=(C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.typeId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005");
		addMember(l,"typeId",get_typeId,set_typeId,true);
		createTypeMetatable(l,constructor, typeof(C2073_CG_DAILY_ONLINE_MAKR_REWARD_1005),typeof(ProtocolBase));
	}
}

/// <summary>
/// Binds C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003, which exposes only the int field rewardId and
/// has no CmdKey member.
/// </summary>
public class Lua_C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003 : LuaObject
{
	public Lua_C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003()
	{
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003 obj = new C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rewardId(IntPtr l)
	{
		try
		{
			C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003 self=(C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003)checkSelf(l);
			pushValue(l,self.rewardId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rewardId(IntPtr l)
	{
		try
		{
			C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003 self=(C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.rewardId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Same sequence as the other reg methods: open the type table, add the single rewardId member,
	/// then create the metatable.
	/// </summary>
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003");
		addMember(l,"rewardId",get_rewardId,set_rewardId,true);
		// Without this call the type would have no constructor or metatable in Lua, so scripts
		// could not create or index it.
		createTypeMetatable(l,constructor, typeof(C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003),typeof(ProtocolBase));
	}
}
