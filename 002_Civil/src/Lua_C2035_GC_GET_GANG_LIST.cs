/*
 * Exposes the C2035_GC_GET_GANG_LIST packet to Lua via SLua. Lua code can create it, read the
 * static CmdKey, and get or set status and gangList. Each callback takes the packet from stack
 * slot 1, and setters read the new value from slot 2. reg registers the members and names
 * ProtocolBase as the base type.
 */
using System;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2035_GC_GET_GANG_LIST : LuaObject
{
	public Lua_C2035_GC_GET_GANG_LIST()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_LIST o= new C2035_GC_GET_GANG_LIST();
			LuaObject.pushValue(l, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey( IntPtr l )
	{
		try
		{
			LuaObject.pushValue(l, (int)C2035_GC_GET_GANG_LIST.CmdKey);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_LIST self=(C2035_GC_GET_GANG_LIST)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.status);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_LIST self=(C2035_GC_GET_GANG_LIST)LuaObject.checkSelf(l);
			System.Int16 a1;
			LuaObject.checkType(l, 2, out a1);
			self.status=a1;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangList( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_LIST self=(C2035_GC_GET_GANG_LIST)LuaObject.checkSelf(l);
			// gangList is pushed to Lua as one value holding the whole array.
			LuaObject.pushValue(l, self.gangList);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangList( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_LIST self=(C2035_GC_GET_GANG_LIST)LuaObject.checkSelf(l);
			listGang[] a1;
			// The Lua value in slot 2 is converted to a listGang[] by LuaObject's array overload
			// of checkType, and it replaces the field outright.
			checkType(l,2,out a1);
			self.gangList=a1;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	static public void reg(IntPtr l)
	{
		// The type table must be opened before addMember runs, and createTypeMetatable must come
		// after the last member.
		getTypeTable(l,"C2035_GC_GET_GANG_LIST");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangList",get_gangList,set_gangList,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GET_GANG_LIST),typeof(ProtocolBase));
	}
}
