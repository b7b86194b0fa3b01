/*
 * Lets Lua scripts use Dial_consumeData objects through SLua. A script can construct one, pass a
 * ReadData to Read or a WriteData to Write, and get or set the comsume_id, times, rule_id and id
 * fields. Each instance callback gets the C# object from stack slot 1 with checkSelf and cast, so
 * the argument or assigned value comes from slot 2. Getters push one value and report 1, while
 * setters and Read and Write push nothing and report 0. reg registers the four fields as instance
 * properties and makes DataBase the parent of the metatable.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;

	public class Lua_Dial_consumeData:LuaObject{
		public Lua_Dial_consumeData()
		{
		}


		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int constructor(IntPtr l)
		{
			try{
				Dial_consumeData o;
				o=new Dial_consumeData();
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
				// Slot 1 is the object a script passes when it calls o:Read(reader); the cast
				// throws if that slot holds another type.
				Dial_consumeData o=(Dial_consumeData)checkSelf(l);
				ReadData reader;
				checkType<ReadData>(l,2,out reader);
				// The reader is passed on as is, and an exception from Read surfaces in Lua as an
				// error with its full text.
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
				Dial_consumeData o=(Dial_consumeData)checkSelf(l);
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
		static public int get_comsume_id(IntPtr l){
			try{
				Dial_consumeData f=(Dial_consumeData)checkSelf(l);
				// The field's current value is pushed, so a later change made in C# shows up on
				// the next read from Lua.
				pushValue(l,f.comsume_id);
				return 1;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int set_comsume_id(IntPtr l){
			try{
				Dial_consumeData f=(Dial_consumeData)checkSelf(l);
				int v;
				// The new value is read as an int from slot 2, because slot 1 is the object being
				// assigned to.
				checkType(l,2,out v);
				// The assignment goes straight to the field, with no range check in this wrapper.
				f.comsume_id=v;
				return 0;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int get_times(IntPtr l){
			try{
				Dial_consumeData f=(Dial_consumeData)checkSelf(l);
				pushValue(l,f.times);
				return 1;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int set_times(IntPtr l){
			try{
				Dial_consumeData f=(Dial_consumeData)checkSelf(l);
				int v;
				checkType(l,2,out v);
				f.times=v;
				return 0;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int get_rule_id(IntPtr l){
			try{
				Dial_consumeData f=(Dial_consumeData)checkSelf(l);
				pushValue(l,f.rule_id);
				return 1;
			}
			catch(Exception e){
				LuaDLL.luaL_error(l, e.ToString());
				return 0;
			}
		}
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static public int set_rule_id(IntPtr l){
			try{
				Dial_consumeData f=(Dial_consumeData)checkSelf(l);
				int v;
				checkType(l,2,out v);
				f.rule_id=v;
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
				Dial_consumeData f=(Dial_consumeData)checkSelf(l);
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
				Dial_consumeData f=(Dial_consumeData)checkSelf(l);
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
			getTypeTable(l,"Dial_consumeData");
			addMember(l,Read);
			addMember(l,Write);
			// The Lua property name is spelled comsume_id, the same as the C# field, so scripts
			// must use that spelling.
			addMember(l,"comsume_id",get_comsume_id,set_comsume_id,true);
			addMember(l,"times",get_times,set_times,true);
			addMember(l,"rule_id",get_rule_id,set_rule_id,true);
			addMember(l,"id",get_id,set_id,true);
			// The parent type argument lets Lua lookups that miss on this type continue on
			// DataBase's table.
			createTypeMetatable(l,constructor, typeof(Dial_consumeData),typeof(DataBase));
		}

	}
