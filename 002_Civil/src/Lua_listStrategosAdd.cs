/*
 * Gives Lua scripts access to listStrategosAdd objects through SLua. The object has two fields,
 * strategosId and attrList, each with a get/set callback pair, plus a constructor. They follow the
 * same stack layout as the other wrappers: instance in slot 1, new value in slot 2. Exceptions are
 * turned into Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listStrategosAdd : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor( System.IntPtr l )
	{
		try
		{
			listStrategosAdd o;
			o=new listStrategosAdd();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strategosId(System.IntPtr l)
	{
		try
		{
			listStrategosAdd self=(listStrategosAdd)checkSelf(l);
			pushValue(l,self.strategosId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strategosId(System.IntPtr l)
	{
		try
		{
			listStrategosAdd self=(listStrategosAdd)checkSelf(l);
			System.Int32 v;
			// The Lua value in slot 2 must convert to Int32; a failed conversion ends in the catch
			// and becomes a Lua error.
			checkType(l,2,out v);
			self.strategosId=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attrList(System.IntPtr l)
	{
		try
		{
			listStrategosAdd self=(listStrategosAdd)checkSelf(l);
			pushValue(l,self.attrList);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attrList(System.IntPtr l)
	{
		try
		{
			listStrategosAdd self=(listStrategosAdd)checkSelf(l);
			listAttr[] v;
			checkType(l,2,out v);
			// The converted array replaces the field's reference as a whole.
			self.attrList=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"listStrategosAdd");
		addMember(l,"strategosId",get_strategosId,set_strategosId,true);
		addMember(l,"attrList",get_attrList,set_attrList,true);
		// Registers the type with ProtocolBase as its parent, after both members have been added.
		createTypeMetatable(l,constructor, typeof(listStrategosAdd),typeof(Net.Package.ProtocolBase));
	}
}
