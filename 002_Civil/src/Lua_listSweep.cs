/*
 * Exposes listSweep to Lua through SLua. It has a constructor and a single rewardList property of
 * type RewardList[], whose getter pushes the array and whose setter replaces it. The type is
 * registered with Net.Package.ProtocolBase as its parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listSweep : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor( System.IntPtr l )
	{
		try
		{
			listSweep o;
			o=new listSweep();
			pushValue(l,o);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rewardList(System.IntPtr l)
	{
		try
		{
			listSweep self=(listSweep)checkSelf(l);
			pushValue(l,self.rewardList);
			return 1;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rewardList(System.IntPtr l)
	{
		try
		{
			listSweep self=(listSweep)checkSelf(l);
			RewardList[] v;
			// The value in slot 2 is converted to a RewardList array, and the assignment replaces
			// the field's reference as a whole.
			checkType(l,2,out v);
			self.rewardList=v;
			return 0;
		}
		catch(System.Exception e)
		{
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"listSweep");
		// The true flag makes rewardList an instance member, read as obj.rewardList.
		addMember(l,"rewardList",get_rewardList,set_rewardList,true);
		createTypeMetatable(l,constructor, typeof(listSweep),typeof(Net.Package.ProtocolBase));
	}
}
