/*
 * Lets Lua reach DataBaseFactory: CreateDataBase_s reads a type name string from slot 1, passes it
 * to the static CreateDataBase and pushes whatever that returns. reg puts the function in the
 * "DataBaseFactory" table beside a plain constructor.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

	public class Lua_DataBaseFactory:LuaObject{
		public Lua_DataBaseFactory()
		{
		}


		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int constructor(IntPtr l)
		{
			try{
				DataBaseFactory o;
				o=new DataBaseFactory();
				pushValue(l,o);
				return 1;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int CreateDataBase_s(IntPtr l){
			try{
				string typeName;
				checkType(l,1,out typeName);
				// Whatever CreateDataBase returns goes to Lua as is, and an exception it throws
				// becomes a Lua error.
				var ret=DataBaseFactory.CreateDataBase(typeName);
				pushValue(l,ret);
				return 1;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		static public void reg(IntPtr l){
			getTypeTable(l,"DataBaseFactory");
			addMember(l,CreateDataBase_s);
			createTypeMetatable(l,constructor, typeof(DataBaseFactory));
		}

	}
