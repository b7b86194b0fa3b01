/*
 * Binds the C2035_GC_GET_GANG_LEVEL_INFO packet to Lua through SLua. It exposes a constructor, the
 * static CmdKey, and read/write access to status, gangLevel and cont. Getters take the packet from
 * stack slot 1 and push one value. Setters read slot 2 with the field's exact integer width and
 * push nothing. reg collects these callbacks into one type table whose base is ProtocolBase.
 */
using System;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2035_GC_GET_GANG_LEVEL_INFO : LuaObject
{
	public Lua_C2035_GC_GET_GANG_LEVEL_INFO()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor( IntPtr l )
	{
		try
		{
			// A fresh packet is built on every Lua call, and that one object is returned to Lua.
			C2035_GC_GET_GANG_LEVEL_INFO o= new C2035_GC_GET_GANG_LEVEL_INFO();
			LuaObject.pushValue(l, o);
			return 1;
		}
		catch(Exception e)
		{
			// Any exception is raised in Lua as an error with the exception text, rather than
			// escaping the native callback.
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey( IntPtr l )
	{
		try
		{
			// The static CmdKey is cast to int before being pushed, so Lua sees a plain integer.
			LuaObject.pushValue(l, (int)C2035_GC_GET_GANG_LEVEL_INFO.CmdKey);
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
			C2035_GC_GET_GANG_LEVEL_INFO self=(C2035_GC_GET_GANG_LEVEL_INFO)LuaObject.checkSelf(l);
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
			C2035_GC_GET_GANG_LEVEL_INFO self=(C2035_GC_GET_GANG_LEVEL_INFO)LuaObject.checkSelf(l);
			System.Int16 a1;
			// status is read as a 16-bit integer, while gangLevel and cont below are read as
			// 32-bit integers.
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
	static public int get_gangLevel( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_LEVEL_INFO self=(C2035_GC_GET_GANG_LEVEL_INFO)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.gangLevel);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangLevel( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_LEVEL_INFO self=(C2035_GC_GET_GANG_LEVEL_INFO)LuaObject.checkSelf(l);
			System.Int32 a1;
			LuaObject.checkType(l, 2, out a1);
			self.gangLevel=a1;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cont( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_LEVEL_INFO self=(C2035_GC_GET_GANG_LEVEL_INFO)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.cont);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cont( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_LEVEL_INFO self=(C2035_GC_GET_GANG_LEVEL_INFO)LuaObject.checkSelf(l);
			System.Int32 a1;
			LuaObject.checkType(l, 2, out a1);
			self.cont=a1;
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
		getTypeTable(l,"C2035_GC_GET_GANG_LEVEL_INFO");
		// The final false marks CmdKey as a static member with no setter; the instance fields pass
		// true along with both accessors.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangLevel",get_gangLevel,set_gangLevel,true);
		addMember(l,"cont",get_cont,set_cont,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GET_GANG_LEVEL_INFO),typeof(ProtocolBase));
	}
}
