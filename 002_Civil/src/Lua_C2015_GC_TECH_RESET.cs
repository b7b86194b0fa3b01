/*
 * Binds C2015_GC_TECH_RESET for Lua scripts with a constructor, a constant CmdKey, and read/write
 * accessors for status, techList and skillPoint. Getters take the object from Lua argument 1
 * through checkSelf and push one field. Setters convert argument 2 to the field's C# type and
 * assign it. reg has to run before Lua scripts can create or index this type.
 */
using System;
using Net.Package;
using System.Net.Sockets;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2015_GC_TECH_RESET : LuaObject
{
	public Lua_C2015_GC_TECH_RESET()
	{
		
	}
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try 
		{
			
			C2015_GC_TECH_RESET obj = new C2015_GC_TECH_RESET();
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
			pushValue(l, 20156708);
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
			C2015_GC_TECH_RESET self = (C2015_GC_TECH_RESET)checkSelf(l);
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
			C2015_GC_TECH_RESET self = (C2015_GC_TECH_RESET)checkSelf(l);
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
	public static int get_techList(IntPtr l)
	{ 
		try
		{
			C2015_GC_TECH_RESET self = (C2015_GC_TECH_RESET)checkSelf(l);
			// pushValue receives the array reference held by the field, and no element is
			// converted in this method.
			listTech[] v = self.techList;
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
	public static int set_techList(IntPtr l)
	{
		try 
		{	
			C2015_GC_TECH_RESET self = (C2015_GC_TECH_RESET)checkSelf(l);
			listTech[] v;
			// The explicit type argument makes checkType convert the Lua value at argument 2 into
			// a listTech array, and the setter then replaces the whole field rather than single
			// elements.
			checkType<listTech[]>(l, 2, out v);
			self.techList = v;
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_skillPoint(IntPtr l)
	{ 
		try
		{
			C2015_GC_TECH_RESET self = (C2015_GC_TECH_RESET)checkSelf(l);
			int v = self.skillPoint;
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
	public static int set_skillPoint(IntPtr l)
	{
		try 
		{	
			C2015_GC_TECH_RESET self = (C2015_GC_TECH_RESET)checkSelf(l);
			int v;
			// skillPoint is an int, while status is a short, so checkType reads argument 2 with a
			// different target type here.
			checkType(l, 2, out v);
			self.skillPoint = v;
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
		getTypeTable(l,"C2015_GC_TECH_RESET");
		// The false flag goes with CmdKey, whose getter reads no instance, while the members whose
		// accessors use checkSelf are registered with true.
		addMember(l,"CmdKey", get_CmdKey, null, false);
		addMember(l,"status",get_status, set_status,true);
		addMember(l,"techList",get_techList, set_techList,true);
		addMember(l,"skillPoint",get_skillPoint, set_skillPoint,true);
		createTypeMetatable(l,constructor, typeof(C2015_GC_TECH_RESET),typeof(ProtocolBase));
	}
}
