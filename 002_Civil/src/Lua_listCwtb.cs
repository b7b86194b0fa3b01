/*
 * Lets Lua scripts create a listCwtb and read or write its one 32-bit id field through SLua
 * wrappers. reg puts the id getter and setter in the type table, then builds the metatable with
 * the constructor and ProtocolBase as the parent.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_listCwtb : LuaObject {
        public Lua_listCwtb() {}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int constructor(IntPtr l) {
		try {
			listCwtb o;
			o=new listCwtb();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_id(IntPtr l) {
		try {
			listCwtb self=(listCwtb)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_id(IntPtr l) {
		try {
			listCwtb self=(listCwtb)checkSelf(l);
			System.Int32 v;
			// The new id comes from stack slot 2, since slot 1 holds the instance.
			checkType(l,2,out v);
			self.id=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
		static public void reg(IntPtr l) {
			getTypeTable(l,"listCwtb");
			addMember(l,"id",get_id,set_id,true);
			createTypeMetatable(l,constructor, typeof(listCwtb),typeof(Net.Package.ProtocolBase));
		}
	}
