/*
 * Exposes listEcscort to Lua through SLua, with a constructor and a getter and setter for its
 * three 32-bit fields: modelId, openLevel and escortBattleModelId. Getters push one value and
 * return 1. Setters read stack slot 2 into the field and return 0. Errors become Lua errors. reg
 * registers the three members, then finishes the type with ProtocolBase as the parent.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
public class Lua_listEcscort : LuaObject {
        public Lua_listEcscort() {}

		/// <summary>
		/// Creates a default listEcscort and pushes it, returning 1 for the one result.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		public static int constructor(IntPtr l) {
		try {
			listEcscort o;
			o=new listEcscort();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_modelId(IntPtr l) {
		try {
			listEcscort self=(listEcscort)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// checkSelf reads the instance from slot 1, and the new model id comes from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_modelId(IntPtr l) {
		try {
			listEcscort self=(listEcscort)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.modelId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_openLevel(IntPtr l) {
		try {
			listEcscort self=(listEcscort)checkSelf(l);
			pushValue(l,self.openLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_openLevel(IntPtr l) {
		try {
			listEcscort self=(listEcscort)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.openLevel=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_escortBattleModelId(IntPtr l) {
		try {
			listEcscort self=(listEcscort)checkSelf(l);
			pushValue(l,self.escortBattleModelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_escortBattleModelId(IntPtr l) {
		try {
			listEcscort self=(listEcscort)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.escortBattleModelId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
		/// <summary>
		/// The type table must be open before the addMember calls, and createTypeMetatable runs
		/// last to complete it.
		/// </summary>
		static public void reg(IntPtr l) {
			getTypeTable(l,"listEcscort");
			addMember(l,"modelId",get_modelId,set_modelId,true);
			addMember(l,"openLevel",get_openLevel,set_openLevel,true);
			addMember(l,"escortBattleModelId",get_escortBattleModelId,set_escortBattleModelId,true);
			createTypeMetatable(l,constructor, typeof(listEcscort),typeof(Net.Package.ProtocolBase));
		}
	}
