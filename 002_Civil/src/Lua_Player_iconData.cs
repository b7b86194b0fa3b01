/*
 * Lets Lua scripts create, fill and inspect Player_iconData records through SLua. Lua builds a
 * record with the constructor wrapper and loads or saves it through Read and Write with a ReadData
 * or WriteData object. It can also get or set the five Int32 fields id, data, icon_id, state and
 * type. Every wrapper uses the same stack contract: slot 1 is the record, slot 2 the argument, and
 * the return value counts pushed results. reg registers all of these and passes DataBase as the
 * parent type when it builds the metatable.
 */
using System;

/// <summary>
/// Holds only static callbacks; instances of this class are never used by the wrappers.
/// </summary>
public class Lua_Player_iconData : SLua.LuaObject 
{

	public Lua_Player_iconData()
	{
	}

	/// <summary>
	/// Takes nothing from the stack, builds a fresh Player_iconData and pushes it; returning 1
	/// hands the new object to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try {
			Player_iconData o=new Player_iconData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Slot 2 must hold a ReadData, which checkType&lt;ReadData&gt; enforces. The record's own Read
	/// does the loading, and nothing is returned, so Lua sees the result only through the field
	/// getters afterward.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]

	public static int Read(System.IntPtr l) {
		try{
			Player_iconData self=(Player_iconData)checkSelf(l);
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
	/// Mirrors Read with a WriteData in slot 2. It pushes nothing, so whatever Write produces stays
	/// in the writer object that Lua passed in.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]

	public static int Write(System.IntPtr l) {
		try{
			Player_iconData self=(Player_iconData)checkSelf(l);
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
			// Every getter casts slot 1 to Player_iconData, pushes one field and returns 1.
			Player_iconData self=(Player_iconData)checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Every setter reads slot 2 as Int32 and stores it straight into the field with no range check
	/// here; a non-numeric value throws and is reported through the catch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(System.IntPtr l)
	{
		try
		{
			Player_iconData self=(Player_iconData)checkSelf(l);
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
	public static int get_data(System.IntPtr l)
	{
		try
		{
			Player_iconData self=(Player_iconData)checkSelf(l);
			SLua.LuaObject.pushValue(l,self.data);
			return 1;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_data(System.IntPtr l)
	{
		try
		{
			Player_iconData self=(Player_iconData)checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2,out v);
			self.data=v;
			return 0;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_icon_id(System.IntPtr l)
	{
		try
		{
			Player_iconData self=(Player_iconData)checkSelf(l);
			SLua.LuaObject.pushValue(l,self.icon_id);
			return 1;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_icon_id(System.IntPtr l)
	{
		try
		{
			Player_iconData self=(Player_iconData)checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2,out v);
			self.icon_id=v;
			return 0;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_state(System.IntPtr l)
	{
		try
		{
			Player_iconData self=(Player_iconData)checkSelf(l);
			SLua.LuaObject.pushValue(l,self.state);
			return 1;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_state(System.IntPtr l)
	{
		try
		{
			Player_iconData self=(Player_iconData)checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2,out v);
			self.state=v;
			return 0;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_type(System.IntPtr l)
	{
		try
		{
			Player_iconData self=(Player_iconData)checkSelf(l);
			SLua.LuaObject.pushValue(l,self.type);
			return 1;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_type(System.IntPtr l)
	{
		try
		{
			Player_iconData self=(Player_iconData)checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l, 2,out v);
			self.type=v;
			return 0;
		}
		catch(System.Exception e){
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l)
	{
		// Each addMember below targets the table opened here, so they must come before
		// createTypeMetatable.
		SLua.LuaObject.getTypeTable(l,"Player_iconData");
		SLua.LuaObject.addMember(l, Read);
		SLua.LuaObject.addMember(l, Write);
		// The true flag marks each field as an instance property, matching getters that call
		// checkSelf.
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"data",get_data,set_data,true);
		SLua.LuaObject.addMember(l,"icon_id",get_icon_id,set_icon_id,true);
		SLua.LuaObject.addMember(l,"state",get_state,set_state,true);
		SLua.LuaObject.addMember(l,"type",get_type,set_type,true);
		// Passing constructor makes the type callable from Lua to create records, and
		// typeof(DataBase) is given as the parent type.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(Player_iconData),typeof(DataBase));
	}
}
