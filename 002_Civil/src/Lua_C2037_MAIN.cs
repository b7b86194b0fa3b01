using System;
using LuaInterface;
using UnityEngine;

#if UNITY_EDITOR
using Object = UnityEngine.Object;
#endif

using SLua;
using Net.Package;

public class Lua_C2037_CG_BM_GET_ALL_REWARD_1005 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2037_CG_BM_GET_ALL_REWARD_1005 o;
			o=new C2037_CG_BM_GET_ALL_REWARD_1005();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_eventId(IntPtr l) {
		try {
			C2037_CG_BM_GET_ALL_REWARD_1005 self=(C2037_CG_BM_GET_ALL_REWARD_1005)checkSelf(l);
			pushValue(l,self.eventId);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_eventId(IntPtr l) {
		try {
			C2037_CG_BM_GET_ALL_REWARD_1005 self=(C2037_CG_BM_GET_ALL_REWARD_1005)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.eventId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isGet(IntPtr l) {
		try {
			C2037_CG_BM_GET_ALL_REWARD_1005 self=(C2037_CG_BM_GET_ALL_REWARD_1005)checkSelf(l);
			pushValue(l,self.isGet);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isGet(IntPtr l) {
		try {
			C2037_CG_BM_GET_ALL_REWARD_1005 self=(C2037_CG_BM_GET_ALL_REWARD_1005)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.isGet=(System.Byte)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2037_CG_BM_GET_ALL_REWARD_1005");
		addMember(l,"eventId",get_eventId,set_eventId,true);
		addMember(l,"isGet",get_isGet,set_isGet,true);
		createTypeMetatable(l,constructor, typeof(C2037_CG_BM_GET_ALL_REWARD_1005),typeof(ProtocolBase));
	}
}

public class Lua_C2037_CG_BM_GET_EVENT_1001 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2037_CG_BM_GET_EVENT_1001 o;
			o=new C2037_CG_BM_GET_EVENT_1001();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2037_CG_BM_GET_EVENT_1001");
		createTypeMetatable(l,constructor, typeof(C2037_CG_BM_GET_EVENT_1001),typeof(ProtocolBase));
	}
}

public class Lua_C2037_CG_BM_GET_REWARD_1003 : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2037_CG_BM_GET_REWARD_1003 o;
			o=new C2037_CG_BM_GET_REWARD_1003();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_eventId(IntPtr l) {
		try {
			C2037_CG_BM_GET_REWARD_1003 self=(C2037_CG_BM_GET_REWARD_1003)checkSelf(l);
			pushValue(l,self.eventId);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_eventId(IntPtr l) {
		try {
			C2037_CG_BM_GET_REWARD_1003 self=(C2037_CG_BM_GET_REWARD_1003)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.eventId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_optionId(IntPtr l) {
		try {
			C2037_CG_BM_GET_REWARD_1003 self=(C2037_CG_BM_GET_REWARD_1003)checkSelf(l);
			pushValue(l,self.optionId);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_optionId(IntPtr l) {
		try {
			C2037_CG_BM_GET_REWARD_1003 self=(C2037_CG_BM_GET_REWARD_1003)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.optionId=(System.Byte)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2037_CG_BM_GET_REWARD_1003");
		addMember(l,"eventId",get_eventId,set_eventId,true);
		addMember(l,"optionId",get_optionId,set_optionId,true);
		createTypeMetatable(l,constructor, typeof(C2037_CG_BM_GET_REWARD_1003),typeof(ProtocolBase));
	}
}

public class Lua_C2037_GC_BM_GET_ALL_REWARD : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2037_GC_BM_GET_ALL_REWARD o;
			o=new C2037_GC_BM_GET_ALL_REWARD();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
				pushValue(l,C2037_GC_BM_GET_ALL_REWARD.CmdKey);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2037_GC_BM_GET_ALL_REWARD self=(C2037_GC_BM_GET_ALL_REWARD)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2037_GC_BM_GET_ALL_REWARD self=(C2037_GC_BM_GET_ALL_REWARD)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=(System.Int16)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_eventId(IntPtr l) {
		try {
			C2037_GC_BM_GET_ALL_REWARD self=(C2037_GC_BM_GET_ALL_REWARD)checkSelf(l);
			pushValue(l,self.eventId);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_eventId(IntPtr l) {
		try {
			C2037_GC_BM_GET_ALL_REWARD self=(C2037_GC_BM_GET_ALL_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.eventId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isGet(IntPtr l) {
		try {
			C2037_GC_BM_GET_ALL_REWARD self=(C2037_GC_BM_GET_ALL_REWARD)checkSelf(l);
			pushValue(l,self.isGet);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isGet(IntPtr l) {
		try {
			C2037_GC_BM_GET_ALL_REWARD self=(C2037_GC_BM_GET_ALL_REWARD)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.isGet=(System.Byte)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2037_GC_BM_GET_ALL_REWARD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"eventId",get_eventId,set_eventId,true);
		addMember(l,"isGet",get_isGet,set_isGet,true);
		createTypeMetatable(l,constructor, typeof(C2037_GC_BM_GET_ALL_REWARD),typeof(ProtocolBase));
	}
}

public class Lua_C2037_GC_BM_GET_EVENT : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2037_GC_BM_GET_EVENT o;
			o=new C2037_GC_BM_GET_EVENT();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
				pushValue(l,C2037_GC_BM_GET_EVENT.CmdKey);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2037_GC_BM_GET_EVENT self=(C2037_GC_BM_GET_EVENT)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2037_GC_BM_GET_EVENT self=(C2037_GC_BM_GET_EVENT)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=(System.Int16)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_eventList(IntPtr l) {
		try {
			C2037_GC_BM_GET_EVENT self=(C2037_GC_BM_GET_EVENT)checkSelf(l);
			pushValue(l,self.eventList);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_eventList(IntPtr l) {
		try {
			C2037_GC_BM_GET_EVENT self=(C2037_GC_BM_GET_EVENT)checkSelf(l);
			listEvent[] v;
			checkType(l,2,out v);
			self.eventList=v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2037_GC_BM_GET_EVENT");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"eventList",get_eventList,set_eventList,true);
		createTypeMetatable(l,constructor, typeof(C2037_GC_BM_GET_EVENT),typeof(ProtocolBase));
	}
}

public class Lua_C2037_GC_BM_GET_REWARD : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2037_GC_BM_GET_REWARD o;
			o=new C2037_GC_BM_GET_REWARD();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
				pushValue(l,C2037_GC_BM_GET_REWARD.CmdKey);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}


	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2037_GC_BM_GET_REWARD self=(C2037_GC_BM_GET_REWARD)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2037_GC_BM_GET_REWARD self=(C2037_GC_BM_GET_REWARD)checkSelf(l);
			System.Int16 v;
			checkType(l,2,out v);
			self.status=(System.Int16)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_eventId(IntPtr l) {
		try {
			C2037_GC_BM_GET_REWARD self=(C2037_GC_BM_GET_REWARD)checkSelf(l);
			pushValue(l,self.eventId);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_eventId(IntPtr l) {
		try {
			C2037_GC_BM_GET_REWARD self=(C2037_GC_BM_GET_REWARD)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.eventId=(System.Int32)v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rewardList(IntPtr l) {
		try {
			C2037_GC_BM_GET_REWARD self=(C2037_GC_BM_GET_REWARD)checkSelf(l);
			pushValue(l,self.rewardList);
			return 1;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rewardList(IntPtr l) {
		try {
			C2037_GC_BM_GET_REWARD self=(C2037_GC_BM_GET_REWARD)checkSelf(l);
			listReward[] v;
			checkType(l,2,out v);
			self.rewardList=v;
			return 0;
		}
		catch(Exception e) { LuaDLL.luaL_error(l, e.ToString()); }
		return 0;
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2037_GC_BM_GET_REWARD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"eventId",get_eventId,set_eventId,true);
		addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		createTypeMetatable(l,constructor, typeof(C2037_GC_BM_GET_REWARD),typeof(ProtocolBase));
	}
}
