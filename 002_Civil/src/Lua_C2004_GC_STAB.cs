/// <summary>
/// Lets Lua scripts create, read and change C2004_GC_STAB packets through SLua. reg registers a
/// type table in which each field name maps to a getter and, for every field except CmdKey, a
/// setter, while constructor supports creating an instance from Lua. Every callback takes its
/// inputs from the Lua stack of the state it is given and returns how many results it pushed: 1 for
/// the constructor and getters, 0 for setters. Every exception is caught and raised again as a Lua
/// error with the exception text, so a failed call never returns a value to the script.
/// </summary>
public class Lua_C2004_GC_STAB : SLua.LuaObject
{
	public Lua_C2004_GC_STAB()
	{
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(System.IntPtr l)
	{
		try
		{
			// The new packet is pushed, and the 1 returned counts it as the only result for Lua.
			C2004_GC_STAB o = new C2004_GC_STAB();
			SLua.LuaObject.pushValue(l, o);
			return	1;
		}
		catch (System.Exception e)
		{
			// An exception here, such as one from the packet's constructor, becomes a Lua error
			// holding the exception text; the 0 only satisfies the method's return type.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_CmdKey(System.IntPtr l)
	{
		try
		{
            // No object is needed on the stack here, since CmdKey is read from the class rather
            // than from an instance.
            SLua.LuaObject.pushValue(l, global::C2004_GC_STAB.CmdKey);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_status(System.IntPtr l)
	{
		try
		{
			// If slot 1 holds something other than a C2004_GC_STAB, the cast throws and the catch
			// turns that into a Lua error.
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_status(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			// status is set through a 16-bit integer, while the other integer fields in this
			// binding use 32 bits; the value comes from slot 2.
			System.Int16 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_skillId(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.skillId);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_skillId(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			// The value to store is read from slot 2, next to the object in slot 1, as a 32-bit
			// integer.
			SLua.LuaObject.checkType(l,2,out v);
			self.skillId=v;
			// A setter returns 0 because it leaves nothing on the stack for the script.
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_currentSkillModelId(System.IntPtr l)
	{
		try
		{
			// A getter pushes the field's current value, and returning 1 makes it the single
			// result of the field read in Lua.
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.currentSkillModelId);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_currentSkillModelId(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// Each setter writes only its own field, so related values such as skillId and
			// currentSkillModelId are not kept in step by this code.
			self.currentSkillModelId=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_attack(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.attack);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_attack(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.attack=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_target(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.target);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_target(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.target=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_targetBeginX(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.targetBeginX);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_targetBeginX(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			// The four target coordinates pass through a System.Single, so a Lua number keeps only
			// float precision: 0.1 is stored as the nearest float, about 0.100000001.
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetBeginX=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_targetBeginY(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.targetBeginY);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_targetBeginY(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			// Y coordinates follow the same path as X: read from slot 2 as System.Single and
			// stored unchanged.
			self.targetBeginY=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_targetEndX(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.targetEndX);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_targetEndX(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			// Begin and end points are set field by field, so moving a whole target line from Lua
			// takes four separate assignments.
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetEndX=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_targetEndY(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.targetEndY);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_targetEndY(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetEndY=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_reduceHp(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.reduceHp);
			return	1;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_reduceHp(System.IntPtr l)
	{
		try
		{
			C2004_GC_STAB self=(C2004_GC_STAB)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			// reduceHp takes any 32-bit value that checkType accepts; no sign or range check is
			// made here.
			self.reduceHp=v;
			return	0;
		}
		catch (System.Exception e)
		{
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	public static void reg(System.IntPtr l)
	{
		SLua.LuaObject.getTypeTable(l, "C2004_GC_STAB");
		// Only CmdKey is registered without a setter and with false as the final flag, which marks
		// it as a class member rather than one read from each instance.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"skillId",get_skillId,set_skillId,true);
		SLua.LuaObject.addMember(l,"currentSkillModelId",get_currentSkillModelId,set_currentSkillModelId,true);
		SLua.LuaObject.addMember(l,"attack",get_attack,set_attack,true);
		// These strings are the keys scripts use, so renaming one changes the Lua side while the
		// C# field keeps its name.
		SLua.LuaObject.addMember(l,"target",get_target,set_target,true);
		SLua.LuaObject.addMember(l,"targetBeginX",get_targetBeginX,set_targetBeginX,true);
		SLua.LuaObject.addMember(l,"targetBeginY",get_targetBeginY,set_targetBeginY,true);
		SLua.LuaObject.addMember(l,"targetEndX",get_targetEndX,set_targetEndX,true);
		SLua.LuaObject.addMember(l,"targetEndY",get_targetEndY,set_targetEndY,true);
		SLua.LuaObject.addMember(l,"reduceHp",get_reduceHp,set_reduceHp,true);
		// Run last, this finishes the table opened by getTypeTable, binding constructor for
		// creation from Lua and recording ProtocolBase as the parent type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_STAB),typeof(Net.Package.ProtocolBase));
	}
}
