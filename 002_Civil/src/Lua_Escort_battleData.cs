/*
 * Gives Lua access to Escort_battleData through SLua: a constructor, Read and Write, and get/set
 * pairs for five Int32 fields: id, battle_id, output_id, rule and level. Every wrapper takes the
 * Lua state pointer and reads the receiver from slot 1 with checkSelf. Setters and Read/Write then
 * take their single argument from slot 2. Getters and the constructor push one value and return 1;
 * the others push nothing and return 0. A thrown exception is caught and raised as a Lua error
 * with its ToString text. reg registers all members, then completes the metatable with DataBase as
 * base type.
 */
using System;
using UnityEngine;

public class Lua_Escort_battleData : SLua.LuaObject
{
	//构造函数
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			Escort_battleData o;
			// Lua passes no arguments; the object built with new is pushed as the only result.
			o = new Escort_battleData();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//成员方法Read
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l)
	{
		try
		{
			 // If slot 1 is not an Escort_battleData, the cast throws and the catch turns it into
			 // a Lua error instead of a crash.
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			 ReadData a1;
			 // ReadData is taken from slot 2, after the receiver, and Read pushes nothing back.
			 SLua.LuaObject.checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//成员方法Write
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(System.IntPtr l)
	{
		try
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			 WriteData a1;
			 // Write follows the same pattern with a WriteData from slot 2.
			 SLua.LuaObject.checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性id的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l)
	{
		try			
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			// Getter pattern: one value pushed, return 1.
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性id的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l)
	{
		try
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// Setter pattern: self from slot 1, the Int32 from slot 2, assign and return 0; a
			// value that cannot be read as Int32 raises a Lua error.
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
		 	return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性battle_id的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_battle_id(System.IntPtr l)
	{
		try			
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			// battle_id is pushed as a Lua number.
			SLua.LuaObject.pushValue(l,self.battle_id);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性battle_id的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_battle_id(System.IntPtr l)
	{
		try
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// battle_id accepts any Int32 at this layer; no range is checked before the
			// assignment.
			SLua.LuaObject.checkType(l,2,out v);
			self.battle_id=v;
		 	return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性output_id的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_output_id(System.IntPtr l)
	{
		try			
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			// output_id is pushed as the single result.
			SLua.LuaObject.pushValue(l,self.output_id);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性output_id的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_output_id(System.IntPtr l)
	{
		try
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The value from slot 2 replaces output_id directly.
			SLua.LuaObject.checkType(l,2,out v);
			self.output_id=v;
		 	return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性rule的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_rule(System.IntPtr l)
	{
		try			
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			// rule is exposed as a plain integer, so Lua sees only the number.
			SLua.LuaObject.pushValue(l,self.rule);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性rule的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_rule(System.IntPtr l)
	{
		try
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// rule is stored as given, with no check against any set of allowed values here.
			SLua.LuaObject.checkType(l,2,out v);
			self.rule=v;
		 	return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性level的get方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(System.IntPtr l)
	{
		try			
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			// level is pushed as the single return value.
			SLua.LuaObject.pushValue(l,self.level);
			return 1;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//属性level的set方法
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l)
	{
		try
		{
			 Escort_battleData self=(Escort_battleData)(Escort_battleData)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// level is read from slot 2 and assigned without bounds checking.
			SLua.LuaObject.checkType(l,2,out v);
			self.level=v;
		 	return 0;
		}
		catch(Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	//注册类Escort_battleData
	static public void reg(System.IntPtr l)
	{
		// The type table is opened under the Lua name Escort_battleData, and the addMember calls
		// below fill it before the metatable is created.
		SLua.LuaObject.getTypeTable(l,"Escort_battleData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// Fields are registered under their C# names with their get/set wrappers, so Lua code uses
		// the same names as the C# fields.
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"battle_id",get_battle_id,set_battle_id,true);
		SLua.LuaObject.addMember(l,"output_id",get_output_id,set_output_id,true);
		SLua.LuaObject.addMember(l,"rule",get_rule,set_rule,true);
		SLua.LuaObject.addMember(l,"level",get_level,set_level,true);
		// Registration ends here: constructor becomes Lua's way to create the type, and DataBase
		// is passed as its base type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(Escort_battleData),typeof(DataBase));
	}
}
