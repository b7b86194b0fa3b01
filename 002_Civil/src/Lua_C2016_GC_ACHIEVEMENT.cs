/*
 * Binds C2016_GC_ACHIEVEMENT for Lua, so scripts can create one, read its constant CmdKey, and
 * read or write status plus two arrays, rankList and achieveList. Getters take the C# object from
 * Lua argument 1 and push the field value. Setters convert argument 2 and replace the field. Every
 * callback reports failures, including a wrong object type or an unconvertible value, as Lua
 * errors carrying the exception text.
 */
using System;
using Net.Package;
using System.Net.Sockets;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2016_GC_ACHIEVEMENT : LuaObject
{
	public Lua_C2016_GC_ACHIEVEMENT()
	{
		
	}
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try 
		{
			
			C2016_GC_ACHIEVEMENT obj = new C2016_GC_ACHIEVEMENT();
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
	public static int get_CmdKey(IntPtr l)
	{
		try
		{
			// The value is fixed in this binding and differs from the CmdKey constants of the
			// other message bindings.
			pushValue(l, 20166802);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_status(IntPtr l)
	{ 
		try
		{
			C2016_GC_ACHIEVEMENT self = (C2016_GC_ACHIEVEMENT)checkSelf(l);
			short v = self.status;
			pushValue(l,v);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_status(IntPtr l)
	{
		try 
		{	
			C2016_GC_ACHIEVEMENT self = (C2016_GC_ACHIEVEMENT)checkSelf(l);
			short v;
			checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_rankList(IntPtr l)
	{ 
		try
		{
			C2016_GC_ACHIEVEMENT self = (C2016_GC_ACHIEVEMENT)checkSelf(l);
			// rankList holds listRank elements and achieveList holds listAchieve elements, and
			// each getter passes its array to pushValue as it is.
			listRank[] v = self.rankList;
			pushValue(l,v);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_rankList(IntPtr l)
	{
		try 
		{	
			C2016_GC_ACHIEVEMENT self = (C2016_GC_ACHIEVEMENT)checkSelf(l);
			listRank[] v;
			// checkType with the explicit listRank[] type argument converts the Lua value. If it
			// fails, the exception skips the assignment, so rankList is not changed.
			checkType<listRank[]>(l, 2, out v);
			self.rankList = v;
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_achieveList(IntPtr l)
	{ 
		try
		{
			C2016_GC_ACHIEVEMENT self = (C2016_GC_ACHIEVEMENT)checkSelf(l);
			listAchieve[] v = self.achieveList;
			pushValue(l,v);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_achieveList(IntPtr l)
	{
		try 
		{	
			C2016_GC_ACHIEVEMENT self = (C2016_GC_ACHIEVEMENT)checkSelf(l);
			listAchieve[] v;
			checkType<listAchieve[]>(l, 2, out v);
			self.achieveList = v;
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(IntPtr l)
	{
		getTypeTable(l,"C2016_GC_ACHIEVEMENT");
		addMember(l,"CmdKey", get_CmdKey, null, false);
		addMember(l,"status",get_status, set_status,true);
		addMember(l,"rankList",get_rankList, set_rankList,true);
		// Both arrays are registered as instance members with a getter and a setter, so Lua can
		// replace either list on an instance.
		addMember(l,"achieveList",get_achieveList, set_achieveList,true);
		createTypeMetatable(l,constructor, typeof(C2016_GC_ACHIEVEMENT),typeof(ProtocolBase));
	}
}
