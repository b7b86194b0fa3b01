/*
 * Lets Lua scripts create a listDraw and read or write its one 32-bit id field through SLua
 * wrappers. reg registers the id pair, then builds the metatable with the constructor and
 * ProtocolBase as the parent.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_listDraw : LuaObject {
        public Lua_listDraw() {}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int constructor(IntPtr l) {
		try {
			listDraw o;
			o=new listDraw();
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
			listDraw self=(listDraw)checkSelf(l);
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
			listDraw self=(listDraw)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The value was read from slot 2 as a 32-bit integer, and slot 1 held the instance.
			self.id=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
		static public void reg(IntPtr l) {
			getTypeTable(l,"listDraw");
			addMember(l,"id",get_id,set_id,true);
			createTypeMetatable(l,constructor, typeof(listDraw),typeof(Net.Package.ProtocolBase));
		}
	}
