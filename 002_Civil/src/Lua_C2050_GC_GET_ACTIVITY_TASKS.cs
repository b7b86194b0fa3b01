/*
 * Exposes C2050_GC_GET_ACTIVITY_TASKS to Lua scripts. Besides CmdKey and status, it carries an
 * activity id, start and end dates, and an array of listActivityTask entries. Every instance
 * accessor first resolves self from stack slot 1 with checkSelf. A getter then pushes the field
 * and returns 1; a setter reads the new value from slot 2 with checkType, stores it and returns 0.
 * reg maps each accessor pair to a Lua member name and finishes by attaching the constructor and
 * ProtocolBase as the parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2050_GC_GET_ACTIVITY_TASKS : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			// Any arguments passed from Lua are not read; the fields start with whatever the
			// parameterless constructor leaves in them.
			C2050_GC_GET_ACTIVITY_TASKS o = new C2050_GC_GET_ACTIVITY_TASKS();
			pushValue(l, o);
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
			pushValue(l, C2050_GC_GET_ACTIVITY_TASKS.CmdKey);
			return 1;
		}
		catch (Exception e)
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
			C2050_GC_GET_ACTIVITY_TASKS self=(C2050_GC_GET_ACTIVITY_TASKS)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_TASKS self=(C2050_GC_GET_ACTIVITY_TASKS)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_activityId(IntPtr l)
	{
		try
		{
			// If slot 1 holds some other kind of object, the cast throws and the catch turns it
			// into a Lua error.
			C2050_GC_GET_ACTIVITY_TASKS self=(C2050_GC_GET_ACTIVITY_TASKS)checkSelf(l);
			pushValue(l,self.activityId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_TASKS self=(C2050_GC_GET_ACTIVITY_TASKS)checkSelf(l);
			System.Int32 v;
			// activityId is read as Int32, unlike the Int16 status, so the Lua number is converted
			// to this field's own width.
			checkType(l,2,out v);
			self.activityId=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_startDate(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_TASKS self=(C2050_GC_GET_ACTIVITY_TASKS)checkSelf(l);
			pushValue(l,self.startDate);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_startDate(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_TASKS self=(C2050_GC_GET_ACTIVITY_TASKS)checkSelf(l);
			// Any Int64 value is stored as given; nothing in these setters relates startDate to
			// endDate.
			System.Int64 v;
			checkType(l,2,out v);
			self.startDate=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_endDate(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_TASKS self=(C2050_GC_GET_ACTIVITY_TASKS)checkSelf(l);
			pushValue(l,self.endDate);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_endDate(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_TASKS self=(C2050_GC_GET_ACTIVITY_TASKS)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			self.endDate=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_activityTaskList(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_TASKS self=(C2050_GC_GET_ACTIVITY_TASKS)checkSelf(l);
			// The whole listActivityTask[] held by the field goes out as one value, so the getter
			// returns 1 whatever the array length.
			pushValue(l,self.activityTaskList);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_activityTaskList(IntPtr l)
	{
		try
		{
			C2050_GC_GET_ACTIVITY_TASKS self=(C2050_GC_GET_ACTIVITY_TASKS)checkSelf(l);
			listActivityTask[] v;
			// checkType must yield a listActivityTask[] from argument 2; the field is then
			// replaced outright, not merged with the old array.
			checkType(l,2,out v);
			self.activityTaskList=v;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l)
	{
		// Members are added to the table obtained here, so the addMember calls must sit between
		// getTypeTable and createTypeMetatable.
		getTypeTable(l,"C2050_GC_GET_ACTIVITY_TASKS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		// The trailing true marks these as instance members reached through self, unlike the
		// static CmdKey.
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"startDate",get_startDate,set_startDate,true);
		addMember(l,"endDate",get_endDate,set_endDate,true);
		addMember(l,"activityTaskList",get_activityTaskList,set_activityTaskList,true);
		createTypeMetatable(l,constructor, typeof(C2050_GC_GET_ACTIVITY_TASKS),typeof(Net.Package.ProtocolBase));
	}
}
