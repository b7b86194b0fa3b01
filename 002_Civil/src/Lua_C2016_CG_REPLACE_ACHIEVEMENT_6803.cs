/*
 * Binds C2016_CG_REPLACE_ACHIEVEMENT_6803 to Lua, giving scripts a constructor and read/write int
 * members positionId and achieveModelId. Getters push the field of the object passed as the first
 * Lua argument. Setters convert the second argument to int and store it. reg adds both members to
 * the type table before createTypeMetatable completes it with ProtocolBase as the parent.
 */
using System;
using Net.Package;
using System.Net.Sockets;
using LuaInterface;
using SLua;
using Object = System.Object;

public class Lua_C2016_CG_REPLACE_ACHIEVEMENT_6803 : LuaObject
{
	public Lua_C2016_CG_REPLACE_ACHIEVEMENT_6803()
	{
		
	}
	
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l)
	{
		try 
		{
			
			C2016_CG_REPLACE_ACHIEVEMENT_6803 obj = new C2016_CG_REPLACE_ACHIEVEMENT_6803();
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
	public static int get_positionId(IntPtr l)
	{ 
		try
		{
			C2016_CG_REPLACE_ACHIEVEMENT_6803 self = (C2016_CG_REPLACE_ACHIEVEMENT_6803)checkSelf(l);
			int v = self.positionId;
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
	public static int set_positionId(IntPtr l)
	{
		try 
		{	
			C2016_CG_REPLACE_ACHIEVEMENT_6803 self = (C2016_CG_REPLACE_ACHIEVEMENT_6803)checkSelf(l);
			int v;
			// If argument 2 cannot be read as an int, checkType fails before the assignment, so
			// positionId keeps its old value.
			checkType(l, 2, out v);
			self.positionId = v;
			return 0;
		}
		catch(Exception e) 
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_achieveModelId(IntPtr l)
	{ 
		try
		{
			C2016_CG_REPLACE_ACHIEVEMENT_6803 self = (C2016_CG_REPLACE_ACHIEVEMENT_6803)checkSelf(l);
			int v = self.achieveModelId;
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
	public static int set_achieveModelId(IntPtr l)
	{
		try 
		{	
			C2016_CG_REPLACE_ACHIEVEMENT_6803 self = (C2016_CG_REPLACE_ACHIEVEMENT_6803)checkSelf(l);
			int v;
			checkType(l, 2, out v);
			// achieveModelId is handled the same way as positionId, and each setter touches only
			// its own field, so either can be set alone.
			self.achieveModelId = v;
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
		getTypeTable(l,"C2016_CG_REPLACE_ACHIEVEMENT_6803");
		// Each name here is the key Lua code uses to index the object, and it is paired with the
		// accessors passed beside it.
		addMember(l,"positionId",get_positionId, set_positionId,true);
		addMember(l,"achieveModelId",get_achieveModelId, set_achieveModelId,true);
		createTypeMetatable(l,constructor, typeof(C2016_CG_REPLACE_ACHIEVEMENT_6803),typeof(ProtocolBase));
	}
}
