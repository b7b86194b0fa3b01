/*
 * Makes listStrategosPos readable and writable from Lua through SLua. It has a constructor and
 * seven get/set pairs: pos, is_talent, is_open, pos_type, has_skill, skill_id and level. reg
 * registers them in one type table with Net.Package.ProtocolBase as the parent type. Every
 * callback finds the instance in slot 1 and returns the number of values it pushed, one for a
 * getter and zero for a setter. Exceptions become Lua errors with the exception text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listStrategosPos : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor( System.IntPtr l )
	{
		try
		{
			listStrategosPos o;
			o=new listStrategosPos();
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
	static public int get_pos(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			pushValue(l,self.pos);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_pos(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			System.Byte v;
			// pos is a Byte field, so the value is read through the Byte overload of checkType.
			checkType(l,2,out v);
			self.pos=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_is_talent(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			pushValue(l,self.is_talent);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_is_talent(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			System.Byte v;
			// is_talent is stored as a Byte rather than a bool, so scripts write it as a number
			// through the Byte overload. is_open and has_skill follow the same pattern.
			checkType(l,2,out v);
			self.is_talent=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_is_open(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			pushValue(l,self.is_open);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_is_open(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.is_open=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_pos_type(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			pushValue(l,self.pos_type);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_pos_type(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			// pos_type is also Byte-typed, so it is converted the same way.
			self.pos_type=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_has_skill(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			pushValue(l,self.has_skill);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_has_skill(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.has_skill=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_id(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			pushValue(l,self.skill_id);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_id(System.IntPtr l)
	{
		try
		{
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			System.Int32 v;
			// skill_id is the only Int32 field in this type; the others all use Byte.
			checkType(l,2,out v);
			self.skill_id=v;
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
			listStrategosPos self=(listStrategosPos)checkSelf(l);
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
			listStrategosPos self=(listStrategosPos)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			// This level is a field of listStrategosPos and is separate from the level field
			// exposed by the listStrategos wrapper.
			self.level=v;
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
		// Members go into the table named listStrategosPos, so names like level that also exist on
		// listStrategos do not collide. All addMember calls must come before createTypeMetatable.
		getTypeTable(l,"listStrategosPos");
		addMember(l,"pos",get_pos,set_pos,true);
		addMember(l,"is_talent",get_is_talent,set_is_talent,true);
		addMember(l,"is_open",get_is_open,set_is_open,true);
		addMember(l,"pos_type",get_pos_type,set_pos_type,true);
		addMember(l,"has_skill",get_has_skill,set_has_skill,true);
		addMember(l,"skill_id",get_skill_id,set_skill_id,true);
		addMember(l,"level",get_level,set_level,true);
		// Finishes registration: it binds the constructor and sets ProtocolBase as the parent
		// type.
		createTypeMetatable(l,constructor, typeof(listStrategosPos),typeof(Net.Package.ProtocolBase));
	}
}
