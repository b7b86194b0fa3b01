/*
 * Lets Lua scripts use Daily_online_taskData objects through SLua. A script can construct one,
 * call Read with a ReadData or Write with a WriteData, and get or set the type, outputId,
 * onlineTime and id fields. Each instance callback gets the C# object from stack slot 1 with
 * checkSelf and cast, so arguments and assigned values start at slot 2. reg installs each getter
 * and setter pair as an instance property, then creates the metatable with DataBase as parent, so
 * Lua treats the type as a subtype of DataBase.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

	public class Lua_Daily_online_taskData:LuaObject{
		public Lua_Daily_online_taskData()
		{
		}


		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int constructor(IntPtr l)
		{
			try{
				Daily_online_taskData o;
				o=new Daily_online_taskData();
				pushValue(l,o);
				return 1;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int Read(IntPtr l){
			try{
				// The cast throws if slot 1 holds another type, and the catch below reports that
				// as a Lua error.
				Daily_online_taskData o=(Daily_online_taskData)checkSelf(l);
				ReadData reader;
				checkType<ReadData>(l,2,out reader);
				o.Read(reader);
				// Read gives Lua no value back, so nothing is pushed and the count is 0.
				return 0;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int Write(IntPtr l){
			try{
				Daily_online_taskData o=(Daily_online_taskData)checkSelf(l);
				WriteData writer;
				checkType<WriteData>(l,2,out writer);
				o.Write(writer);
				return 0;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int get_type(IntPtr l){
			try{
				Daily_online_taskData f=(Daily_online_taskData)checkSelf(l);
				// A getter pushes exactly one value, the current field, and reports 1 result.
				pushValue(l,f.type);
				return 1;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int set_type(IntPtr l){
			try{
				Daily_online_taskData f=(Daily_online_taskData)checkSelf(l);
				int v;
				// Each setter takes the new value as an int from slot 2 and writes it straight to
				// the field, so a Lua assignment changes the C# object at once.
				checkType(l,2,out v);
				f.type=v;
				// Setters return 0 because an assignment in Lua produces no value.
				return 0;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int get_outputId(IntPtr l){
			try{
				Daily_online_taskData f=(Daily_online_taskData)checkSelf(l);
				pushValue(l,f.outputId);
				return 1;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int set_outputId(IntPtr l){
			try{
				Daily_online_taskData f=(Daily_online_taskData)checkSelf(l);
				int v;
				checkType(l,2,out v);
				f.outputId=v;
				return 0;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int get_onlineTime(IntPtr l){
			try{
				Daily_online_taskData f=(Daily_online_taskData)checkSelf(l);
				pushValue(l,f.onlineTime);
				return 1;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int set_onlineTime(IntPtr l){
			try{
				Daily_online_taskData f=(Daily_online_taskData)checkSelf(l);
				int v;
				checkType(l,2,out v);
				f.onlineTime=v;
				return 0;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int get_id(IntPtr l){
			try{
				Daily_online_taskData f=(Daily_online_taskData)checkSelf(l);
				pushValue(l,f.id);
				return 1;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int set_id(IntPtr l){
			try{
				Daily_online_taskData f=(Daily_online_taskData)checkSelf(l);
				int v;
				checkType(l,2,out v);
				f.id=v;
				return 0;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		static public void reg(IntPtr l){
			getTypeTable(l,"Daily_online_taskData");
			addMember(l,Read);
			addMember(l,Write);
			// The true flag registers type as an instance property, reached through an object
			// rather than the type table.
			addMember(l,"type",get_type,set_type,true);
			addMember(l,"outputId",get_outputId,set_outputId,true);
			addMember(l,"onlineTime",get_onlineTime,set_onlineTime,true);
			addMember(l,"id",get_id,set_id,true);
			// Passing typeof(DataBase) links this metatable to the DataBase type table as parent,
			// so DataBase members are reachable from these objects too.
			createTypeMetatable(l,constructor, typeof(Daily_online_taskData),typeof(DataBase));
		}

	}
