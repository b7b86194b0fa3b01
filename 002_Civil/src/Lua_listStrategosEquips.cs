/*
 * Exposes listStrategosEquips to Lua through SLua, with a constructor and get/set callbacks for
 * itemId, itemModelId, quality and type. reg registers them under the Lua name listStrategosEquips
 * with Net.Package.ProtocolBase as the parent type. Getters push the field and report one result.
 * Setters convert slot 2 to the field's C# type, Int32 for the ids and Byte for quality and type,
 * assign it and report none. Exceptions become Lua errors.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listStrategosEquips : LuaObject
{
	/// <summary>
	/// The parameterless constructor gives a new instance whose fields hold whatever defaults the
	/// class defines, and scripts fill it in afterwards through the setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor( System.IntPtr l )
	{
		try
		{
			listStrategosEquips o;
			o=new listStrategosEquips();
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
	static public int get_itemId(System.IntPtr l)
	{
		try
		{
			listStrategosEquips self=(listStrategosEquips)checkSelf(l);
			pushValue(l,self.itemId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemId(System.IntPtr l)
	{
		try
		{
			listStrategosEquips self=(listStrategosEquips)checkSelf(l);
			System.Int32 v;
			// itemId and itemModelId are both Int32 and use the same conversion, so nothing at
			// this level stops a script from assigning one value to the wrong field.
			checkType(l,2,out v);
			self.itemId=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_itemModelId(System.IntPtr l)
	{
		try
		{
			listStrategosEquips self=(listStrategosEquips)checkSelf(l);
			pushValue(l,self.itemModelId);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_itemModelId(System.IntPtr l)
	{
		try
		{
			listStrategosEquips self=(listStrategosEquips)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.itemModelId=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_quality(System.IntPtr l)
	{
		try
		{
			listStrategosEquips self=(listStrategosEquips)checkSelf(l);
			pushValue(l,self.quality);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_quality(System.IntPtr l)
	{
		try
		{
			listStrategosEquips self=(listStrategosEquips)checkSelf(l);
			System.Byte v;
			// quality is a Byte field, so the Lua value goes through the Byte overload of
			// checkType.
			checkType(l,2,out v);
			self.quality=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_type(System.IntPtr l)
	{
		try
		{
			listStrategosEquips self=(listStrategosEquips)checkSelf(l);
			pushValue(l,self.type);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_type(System.IntPtr l)
	{
		try
		{
			listStrategosEquips self=(listStrategosEquips)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			// The field named type is also read as a Byte. In Lua it is reached as obj.type, an
			// ordinary table key that does not clash with Lua's built-in type function.
			self.type=v;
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
		// getTypeTable must run first, and createTypeMetatable last, with the four addMember calls
		// between them.
		getTypeTable(l,"listStrategosEquips");
		addMember(l,"itemId",get_itemId,set_itemId,true);
		addMember(l,"itemModelId",get_itemModelId,set_itemModelId,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"type",get_type,set_type,true);
		// Links the type to ProtocolBase as its parent and binds constructor as the Lua-side
		// constructor.
		createTypeMetatable(l,constructor, typeof(listStrategosEquips),typeof(Net.Package.ProtocolBase));
	}
}
