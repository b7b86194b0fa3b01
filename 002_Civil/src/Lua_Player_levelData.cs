/*
 * Exposes Player_levelData records to Lua through SLua in the same way as the icon binding. Lua
 * can create a record, load or save it through Read and Write with a ReadData or WriteData object,
 * and get or set its three Int32 fields id, exp and max_strengthen_level. Slot 1 always holds the
 * record and slot 2 the argument. reg registers all members and passes DataBase as the parent
 * type.
 */
using System;

public class Lua_Player_levelData : SLua.LuaObject 
{

	public Lua_Player_levelData()
	{
	}

	/// <summary>
	/// Builds a fresh Player_levelData with no stack arguments and returns 1 so Lua receives it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try {
			Player_levelData o=new Player_levelData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// checkType&lt;ReadData&gt; requires a ReadData in slot 2; the fields change only through the
	/// record's own Read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]

	public static int Read(System.IntPtr l) {
		try{
			Player_levelData self=(Player_levelData)checkSelf(l);
			ReadData reader;
			SLua.LuaObject.checkType<ReadData>(l,2,out reader);
			self.Read(reader);
			return 0;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Takes a WriteData from slot 2 and pushes nothing back, so the output stays in that writer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]

	public static int Write(System.IntPtr l) {
		try{
			Player_levelData self=(Player_levelData)checkSelf(l);
			WriteData writer;
			SLua.LuaObject.checkType<WriteData>(l,2,out writer);
			self.Write(writer);
			return 0;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}


	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(System.IntPtr l)
	{
		try
		{
			Player_levelData self=(Player_levelData)checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Setters take slot 2 as Int32 and assign it unchecked; a value that is not a number throws
	/// inside checkType.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		try
		{
			Player_levelData self=(Player_levelData)checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2,out v);
			self.id=v;
			return 0;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_exp(System.IntPtr l)
	{
		try
		{
			Player_levelData self=(Player_levelData)checkSelf(l);
			SLua.LuaObject.pushValue(l,self.exp);
			return 1;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_exp(System.IntPtr l)
	{
		try
		{
			Player_levelData self=(Player_levelData)checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2,out v);
			self.exp=v;
			return 0;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_max_strengthen_level(System.IntPtr l)
	{
		try
		{
			Player_levelData self=(Player_levelData)checkSelf(l);
			SLua.LuaObject.pushValue(l,self.max_strengthen_level);
			return 1;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_max_strengthen_level(System.IntPtr l)
	{
		try
		{
			Player_levelData self=(Player_levelData)checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2,out v);
			self.max_strengthen_level=v;
			return 0;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l)
	{
		// All members must be added between opening this table and createTypeMetatable.
		SLua.LuaObject.getTypeTable(l,"Player_levelData");
		SLua.LuaObject.addMember(l, Read);
		SLua.LuaObject.addMember(l, Write);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"exp",get_exp,set_exp,true);
		SLua.LuaObject.addMember(l,"max_strengthen_level",get_max_strengthen_level,set_max_strengthen_level,true);
		// The constructor is passed, so Lua can create records, and DataBase is given as the
		// parent type.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(Player_levelData),typeof(DataBase));
	}
}
