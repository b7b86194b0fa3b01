/*
 * Lets Lua scripts create and use the C2035_GC_GET_GANG_HALL packet through SLua: they can build a
 * new packet, read its static CmdKey, and read or write each instance field. Each accessor is a
 * static callback that receives the Lua state pointer. It takes the packet from stack slot 1 with
 * checkSelf, then either pushes one field value or reads slot 2 into that field. reg links these
 * callbacks to Lua member names and registers ProtocolBase as the base type of the resulting Lua
 * type.
 */
using System;
using Net.Package;
using LuaInterface;
using SLua;
public class Lua_C2035_GC_GET_GANG_HALL : LuaObject
{
	/// <summary>
	/// All bindings are static, so this constructor does nothing and the wrapper keeps no state of
	/// its own.
	/// </summary>
	public Lua_C2035_GC_GET_GANG_HALL()
	{
	}
	/// <summary>
	/// The attribute marks the method as a native callback, so it can be handed to the Lua runtime
	/// under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL o= new C2035_GC_GET_GANG_HALL();
			LuaObject.pushValue(l, o);
			// Returning 1 tells Lua that the call produced one value: the new packet just pushed
			// onto the stack.
			return 1;
		}
		catch(Exception e)
		{
			// The managed exception becomes a Lua error that carries the exception's full text,
			// instead of crossing the native callback boundary.
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey( IntPtr l )
	{
		try
		{
			// CmdKey belongs to the class rather than an instance, so no self is checked; the cast
			// pushes it as a Lua integer.
			LuaObject.pushValue(l, (int)C2035_GC_GET_GANG_HALL.CmdKey);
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
			// checkSelf takes the packet from stack slot 1, which is the object the Lua script
			// accessed the field on.
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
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
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			System.Int16 a1;
			// Slot 2 holds the value being assigned. For msg.status = 3 in Lua, slot 1 is msg and
			// slot 2 is 3, which is read here as a 16-bit integer.
			LuaObject.checkType(l, 2, out a1);
			self.status=a1;
			// Returning 0 means the setter leaves no values on the stack for Lua.
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangId( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.gangId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangId( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			System.Int64 a1;
			// gangId is read as a 64-bit integer, unlike the 16- and 32-bit numeric fields around
			// it.
			LuaObject.checkType(l, 2, out a1);
			self.gangId=a1;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_iconId( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.iconId);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_iconId( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			System.Int32 a1;
			LuaObject.checkType(l, 2, out a1);
			self.iconId=a1;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangName( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.gangName);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangName( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			System.String a1;
			// String fields are read from slot 2 as System.String and stored as they are.
			LuaObject.checkType(l, 2, out a1);
			self.gangName=a1;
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
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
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
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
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
	static public int get_leaderName( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.leaderName);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leaderName( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			System.String a1;
			LuaObject.checkType(l, 2, out a1);
			self.leaderName=a1;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangNum( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.gangNum);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangNum( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			System.Int16 a1;
			// gangNum and gangMaxNum are read as 16-bit integers, like status.
			LuaObject.checkType(l, 2, out a1);
			self.gangNum=a1;
			return 0;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_gangMaxNum( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			LuaObject.pushValue(l, self.gangMaxNum);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_gangMaxNum( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			System.Int16 a1;
			LuaObject.checkType(l, 2, out a1);
			self.gangMaxNum=a1;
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
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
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
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_logList( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			// The whole logList array is pushed as a single Lua value, not element by element.
			LuaObject.pushValue(l, self.logList);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error( l, e.ToString() );
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_logList( IntPtr l )
	{
		try
		{
			C2035_GC_GET_GANG_HALL self=(C2035_GC_GET_GANG_HALL)LuaObject.checkSelf(l);
			listLog[] a1;
			// Unlike the scalar setters, this uses LuaObject's own checkType overload for
			// listLog[]. It converts the Lua value in slot 2 into a managed array that replaces
			// the entire field.
			checkType(l,2,out a1);
			self.logList=a1;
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
		// getTypeTable opens the Lua table for this type name, the addMember calls fill it, and
		// createTypeMetatable finishes it, so the three steps must stay in this order.
		getTypeTable(l,"C2035_GC_GET_GANG_HALL");
		// CmdKey has no setter and passes false, so it is registered as a read-only static member.
		// Every other field passes both accessors and true, making it an instance member.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"gangId",get_gangId,set_gangId,true);
		addMember(l,"iconId",get_iconId,set_iconId,true);
		addMember(l,"gangName",get_gangName,set_gangName,true);
		addMember(l,"gangLevel",get_gangLevel,set_gangLevel,true);
		addMember(l,"leaderName",get_leaderName,set_leaderName,true);
		addMember(l,"gangNum",get_gangNum,set_gangNum,true);
		addMember(l,"gangMaxNum",get_gangMaxNum,set_gangMaxNum,true);
		addMember(l,"cont",get_cont,set_cont,true);
		addMember(l,"logList",get_logList,set_logList,true);
		// constructor becomes the function Lua calls to build a new packet, and ProtocolBase is
		// named as the base type.
		createTypeMetatable(l,constructor, typeof(C2035_GC_GET_GANG_HALL),typeof(ProtocolBase));
	}
}
