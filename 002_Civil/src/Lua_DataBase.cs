/*
 * Binds the DataBase type for Lua through SLua with a constructor plus Read and Write. Read and
 * Write take the object from stack slot 1 and a ReadData or WriteData from slot 2, and push
 * nothing back. reg registers DataBase with no parent, and the row wrappers in this document name
 * it as theirs.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

	public class Lua_DataBase:LuaObject{
		public Lua_DataBase()
		{
		}


		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int constructor(IntPtr l)
		{
			try{
				DataBase o;
				o=new DataBase();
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
				DataBase o=(DataBase)checkSelf(l);
				ReadData reader;
				checkType<ReadData>(l,2,out reader);
				// Read and Write report 0 results because neither passes a value back to Lua.
				o.Read(reader);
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
				DataBase o=(DataBase)checkSelf(l);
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
		static public void reg(IntPtr l){
			getTypeTable(l,"DataBase");
			addMember(l,Read);
			addMember(l,Write);
			createTypeMetatable(l,constructor, typeof(DataBase));
		}

	}
