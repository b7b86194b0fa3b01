/*
 * Exposes the network data type listStrategos to Lua scripts through SLua. reg builds the Lua type
 * table. It registers one getter/setter pair for each field and a constructor, and names
 * Net.Package.ProtocolBase as the parent type. Each callback gets the Lua state pointer and reads
 * the target object from stack slot 1 with checkSelf. A getter pushes the field value and reports
 * one result; a setter reads the new value from slot 2, assigns it and reports none. Any exception
 * becomes a Lua error carrying the exception text, so a failed call shows up in the calling
 * script.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listStrategos : LuaObject
{
	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code, which
	/// ahead-of-time compiled platforms need. The constructor pushes a new instance made with the
	/// parameterless constructor and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor( System.IntPtr l )
	{
		try
		{
			listStrategos o;
			o=new listStrategos();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e)
		{
			// luaL_error raises a Lua error whose message is Exception.ToString(), which includes
			// the type, message and stack trace.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_modelId(System.IntPtr l)
	{
		try
		{
			// checkSelf fetches the C# object bound to the Lua value in slot 1. If that object is
			// some other type, the cast throws and the catch reports it to Lua.
			listStrategos self=(listStrategos)checkSelf(l);
			// Returning 1 tells Lua that exactly one value, the pushed field, is the result.
			pushValue(l,self.modelId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_modelId(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			System.Int32 v;
			// Slot 1 holds the instance and slot 2 the assigned value. checkType converts the Lua
			// value to Int32 before it reaches the field.
			checkType(l,2,out v);
			self.modelId=v;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			System.Byte v;
			// star is a Byte field, so the value is read through the Byte overload of checkType
			// rather than Int32. Keep this type in step with the field's declared type.
			checkType(l,2,out v);
			self.star=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sword(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			pushValue(l,self.sword);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sword(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.sword=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			pushValue(l,self.exp);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.exp=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_levelUpExp(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			pushValue(l,self.levelUpExp);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_levelUpExp(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.levelUpExp=v;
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
			listStrategos self=(listStrategos)checkSelf(l);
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
			listStrategos self=(listStrategos)checkSelf(l);
			listAttr[] v;
			// The Lua argument is converted to a listAttr array, and the assignment replaces the
			// whole array reference rather than editing existing elements.
			checkType(l,2,out v);
			self.attrList=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strategosPosList(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			pushValue(l,self.strategosPosList);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strategosPosList(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			listStrategosPos[] v;
			// As with attrList, a new array replaces the field as a whole.
			checkType(l,2,out v);
			self.strategosPosList=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strategosEquipsList(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			pushValue(l,self.strategosEquipsList);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strategosEquipsList(System.IntPtr l)
	{
		try
		{
			listStrategos self=(listStrategos)checkSelf(l);
			listStrategosEquips[] v;
			checkType(l,2,out v);
			self.strategosEquipsList=v;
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
		// getTypeTable opens the Lua table for the name listStrategos. Every addMember call must
		// come after it and before createTypeMetatable, which completes the registration.
		getTypeTable(l,"listStrategos");
		// The final true registers the pair as an instance member, so scripts use obj.modelId to
		// read and obj.modelId = v to write, and each access runs the matching callback.
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"sword",get_sword,set_sword,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"levelUpExp",get_levelUpExp,set_levelUpExp,true);
		addMember(l,"attrList",get_attrList,set_attrList,true);
		addMember(l,"strategosPosList",get_strategosPosList,set_strategosPosList,true);
		addMember(l,"strategosEquipsList",get_strategosEquipsList,set_strategosEquipsList,true);
		// createTypeMetatable attaches constructor as the Lua-side constructor and names
		// Net.Package.ProtocolBase as the parent type of listStrategos.
		createTypeMetatable(l,constructor, typeof(listStrategos),typeof(Net.Package.ProtocolBase));
	}
}
