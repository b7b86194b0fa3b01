/*
 * Binds the C2035_GC_GET_GANG_MERCENARY packet for Lua through SLua, following the same pattern as
 * the other packet wrappers. It offers a constructor, the static CmdKey, and accessors for status
 * and mercenaryList. Getters read the packet from stack slot 1 and push one value; setters copy
 * slot 2 into the field and return no values. reg builds the Lua type with ProtocolBase as its
 * base.
 */
using System;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2035_GC_GET_GANG_MERCENARY : LuaObject
{
	public Lua_C2035_GC_GET_GANG_MERCENARY()
	{
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_MERCENARY o= new C2035_GC_GET_GANG_MERCENARY();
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
			LuaObject.pushValue(l, (int)C2035_GC_GET_GANG_MERCENARY.CmdKey);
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
			C2035_GC_GET_GANG_MERCENARY self=(C2035_GC_GET_GANG_MERCENARY)LuaObject.checkSelf(l);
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
			C2035_GC_GET_GANG_MERCENARY self=(C2035_GC_GET_GANG_MERCENARY)LuaObject.checkSelf(l);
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
	static public int get_mercenaryList( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_MERCENARY self=(C2035_GC_GET_GANG_MERCENARY)LuaObject.checkSelf(l);
			// The whole mercenaryList array is handed to Lua as a single value.
			LuaObject.pushValue(l, self.mercenaryList);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_mercenaryList( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_MERCENARY self=(C2035_GC_GET_GANG_MERCENARY)LuaObject.checkSelf(l);
			listGangMercenary[] a1;
			// LuaObject's checkType overload turns the Lua value in slot 2 into a
			// listGangMercenary[], which then replaces the field.
			checkType(l,2,out a1);
			self.mercenaryList=a1;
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
		// The order is required: open the type table, add the members, then create the metatable
		// with the constructor and the ProtocolBase base type.
		getTypeTable(l,"C2035_GC_GET_GANG_MERCENARY");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"mercenaryList",get_mercenaryList,set_mercenaryList,true);
		createTypeMetatable(l,constructor, typeof(C2035_GC_GET_GANG_MERCENARY),typeof(ProtocolBase));
	}
}
