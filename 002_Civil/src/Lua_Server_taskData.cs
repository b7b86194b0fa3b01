/*
 * Exposes Server_taskData objects to Lua. Read and Write pass a ReadData or WriteData to the
 * object's own methods. Each field has a getter that pushes the value and returns 1, and a setter
 * that takes the object from slot 1 and the value from slot 2. DataBase is named as the parent
 * type, as in the SceneplotData binding.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Server_taskData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Server_taskData o;
			// Creates a new Server_taskData for the script and returns it as the single result.
			o=new Server_taskData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// The object comes from slot 1 and the ReadData from slot 2. Read pushes nothing, so
			// the wrapper returns 0.
			Server_taskData self=(Server_taskData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			// Same layout as Read, forwarding a WriteData to self.Write.
			Server_taskData self=(Server_taskData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			// Pushes id's current value as the wrapper's one result.
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			System.Int32 v;
			// id is read as an Int32 before it is stored. rewardOutputId, icon and serverTaskType
			// follow the same integer path.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rewardOutputId(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			pushValue(l,self.rewardOutputId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rewardOutputId(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rewardOutputId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_icon(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			pushValue(l,self.icon);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_icon(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.icon=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___desc(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			// __desc and desc are bound as two separate members with separate wrappers. Any
			// relation between their values lies in Server_taskData, not in this binding.
			pushValue(l,self.__desc);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___desc(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__desc=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targets(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			// targets is bound with type String, so scripts get and set it as one string value.
			pushValue(l,self.targets);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targets(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			System.String v;
			// The new targets string replaces the field's value on this object only.
			checkType(l,2,out v);
			self.targets=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_serverTaskType(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			pushValue(l,self.serverTaskType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_serverTaskType(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.serverTaskType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_desc(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			pushValue(l,self.desc);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_desc(IntPtr l) {
		try {
			Server_taskData self=(Server_taskData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.desc=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Server_taskData");
		addMember(l,Read);
		addMember(l,Write);
		// The trailing true registers each entry as an instance property. For example, task.icon =
		// 5 runs set_icon with task in slot 1 and 5 in slot 2.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"rewardOutputId",get_rewardOutputId,set_rewardOutputId,true);
		addMember(l,"icon",get_icon,set_icon,true);
		addMember(l,"__desc",get___desc,set___desc,true);
		addMember(l,"targets",get_targets,set_targets,true);
		addMember(l,"serverTaskType",get_serverTaskType,set_serverTaskType,true);
		addMember(l,"desc",get_desc,set_desc,true);
		// DataBase as the parent lets a member lookup that misses this table continue into
		// DataBase's binding.
		createTypeMetatable(l,constructor, typeof(Server_taskData),typeof(DataBase));
	}
}
