/*
 * Binds C2050_GC_GET_BUY_INFO to Lua through SLua, so scripts can create it and read or change
 * status, activityId, the Int64 startDate and endDate, and a buyList array of listBuy. The static
 * CmdKey is exposed read-only. Instance members resolve self from stack slot 1. Setters read slot
 * 2 and push nothing, while getters push one value. reg collects these under their Lua names and
 * registers the type with Net.Package.ProtocolBase as parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2050_GC_GET_BUY_INFO : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try
		{
			C2050_GC_GET_BUY_INFO o = new C2050_GC_GET_BUY_INFO();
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
			// Needs no instance: the static value is pushed even when the call carries no self.
			pushValue(l, C2050_GC_GET_BUY_INFO.CmdKey);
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
			C2050_GC_GET_BUY_INFO self=(C2050_GC_GET_BUY_INFO)checkSelf(l);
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
			C2050_GC_GET_BUY_INFO self=(C2050_GC_GET_BUY_INFO)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			// The assignment from Lua lands here, and only after argument 2 has been converted
			// without throwing.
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
			C2050_GC_GET_BUY_INFO self=(C2050_GC_GET_BUY_INFO)checkSelf(l);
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
			C2050_GC_GET_BUY_INFO self=(C2050_GC_GET_BUY_INFO)checkSelf(l);
			System.Int32 v;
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
			C2050_GC_GET_BUY_INFO self=(C2050_GC_GET_BUY_INFO)checkSelf(l);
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
			C2050_GC_GET_BUY_INFO self=(C2050_GC_GET_BUY_INFO)checkSelf(l);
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
			C2050_GC_GET_BUY_INFO self=(C2050_GC_GET_BUY_INFO)checkSelf(l);
			// Mirrors the startDate getter: the Int64 is pushed unchanged and 1 is returned.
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
			C2050_GC_GET_BUY_INFO self=(C2050_GC_GET_BUY_INFO)checkSelf(l);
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
	static public int get_buyList(IntPtr l)
	{
		try
		{
			C2050_GC_GET_BUY_INFO self=(C2050_GC_GET_BUY_INFO)checkSelf(l);
			// The array goes out as a single Lua value regardless of how many listBuy entries it
			// holds.
			pushValue(l,self.buyList);
			return 1;
		}
		catch(Exception e)
		{
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_buyList(IntPtr l)
	{
		try
		{
			C2050_GC_GET_BUY_INFO self=(C2050_GC_GET_BUY_INFO)checkSelf(l);
			listBuy[] v;
			checkType(l,2,out v);
			// The listBuy[] obtained from Lua replaces the field as a whole; entries of the
			// previous array are not kept.
			self.buyList=v;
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
		getTypeTable(l,"C2050_GC_GET_BUY_INFO");
		// false marks CmdKey as a static member, and the null setter leaves it read-only from Lua.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"startDate",get_startDate,set_startDate,true);
		addMember(l,"endDate",get_endDate,set_endDate,true);
		addMember(l,"buyList",get_buyList,set_buyList,true);
		// Must come last: it attaches constructor as the Lua-side creator and links to the
		// ProtocolBase binding, completing the table filled above.
		createTypeMetatable(l,constructor, typeof(C2050_GC_GET_BUY_INFO),typeof(Net.Package.ProtocolBase));
	}
}
