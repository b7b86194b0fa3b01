/*
 * Lets Lua scripts create Gang_war_gang_rewardData objects and call their Read and Write with
 * ReadData and WriteData arguments. Scripts can also read or assign three Int32 fields: outputId,
 * rank and id. Each instance callback takes the object from stack slot 1 and any argument from
 * slot 2, and turns thrown exceptions into Lua errors carrying the full exception text. reg
 * publishes all of these as instance members of a type whose parent is DataBase.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Gang_war_gang_rewardData : LuaObject {
	/// <summary>
	/// Builds an object with the parameterless constructor and returns 1 so the script receives
	/// exactly that new object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Gang_war_gang_rewardData o;
			o=new Gang_war_gang_rewardData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// For r:Read(reader), r arrives in slot 1 and reader in slot 2. The cast fails if slot 1 is
	/// another type, and returning 0 gives the script nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Gang_war_gang_rewardData self=(Gang_war_gang_rewardData)checkSelf(l);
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
			Gang_war_gang_rewardData self=(Gang_war_gang_rewardData)checkSelf(l);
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
	static public int get_outputId(IntPtr l) {
		try {
			Gang_war_gang_rewardData self=(Gang_war_gang_rewardData)checkSelf(l);
			pushValue(l,self.outputId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// An assignment such as obj.outputId = 3 brings 3 in slot 2. It is converted to Int32 before
	/// replacing the field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_outputId(IntPtr l) {
		try {
			Gang_war_gang_rewardData self=(Gang_war_gang_rewardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.outputId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rank(IntPtr l) {
		try {
			Gang_war_gang_rewardData self=(Gang_war_gang_rewardData)checkSelf(l);
			pushValue(l,self.rank);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rank(IntPtr l) {
		try {
			Gang_war_gang_rewardData self=(Gang_war_gang_rewardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.rank=v;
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
			Gang_war_gang_rewardData self=(Gang_war_gang_rewardData)checkSelf(l);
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
			Gang_war_gang_rewardData self=(Gang_war_gang_rewardData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Members are attached to the table opened by getTypeTable, with true marking them as instance
	/// properties. createTypeMetatable then ties in the constructor and the DataBase parent.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Gang_war_gang_rewardData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"rank",get_rank,set_rank,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Gang_war_gang_rewardData),typeof(DataBase));
	}
}
