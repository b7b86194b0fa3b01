/*
 * Lets Lua drive TooltipPanel: lifecycle calls, several tooltip-showing methods with fixed
 * signatures, and two read-only properties. Every callback takes the panel from index 1 and its
 * arguments from index 2 onward. There are no overloads, so a wrong argument type fails in
 * checkType and the catch turns it into a Lua error. reg registers the type with WindowLayerBase
 * as its parent.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_TooltipPanel : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			TooltipPanel o;
			o=new TooltipPanel();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Initialize(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			// Takes no arguments besides self and returns none to Lua.
			self.Initialize();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int TooltipErrorMessage(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			System.String a1;
			// The message is read as System.String from index 2.
			checkType(l,2,out a1);
			self.TooltipErrorMessage(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int TooltipAchievementComplete(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			System.Int32 a1;
			// The achievement is passed as an Int32, so Lua must give a number.
			checkType(l,2,out a1);
			self.TooltipAchievementComplete(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int TooltipChatScroll(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			System.String a1;
			// This is the only tooltip call with two arguments: a string at index 2 and an Int32
			// at index 3.
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.TooltipChatScroll(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int TooltipGangChatScroll(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			System.String a1;
			// Unlike TooltipChatScroll, this call takes only the string.
			checkType(l,2,out a1);
			self.TooltipGangChatScroll(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int TooltipCardInfo(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			Civil.Data.Card.CardVO a1;
			// Argument 2 must be a CardVO object that was already pushed to Lua; plain Lua tables
			// do not match this type.
			checkType(l,2,out a1);
			self.TooltipCardInfo(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int TooltipSkillInfo(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			Civil.Const.GeneralSkillDataVO a1;
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			// The position is read as a Vector3 from index 3, after the skill data at index 2.
			checkType(l,3,out a2);
			self.TooltipSkillInfo(a1,a2);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CloseBattleTooltip(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			self.CloseBattleTooltip();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int CloseAllTipsPanel(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			// CloseAllTipsPanel, CloseBattleTooltip and Dispose take only self and push nothing.
			self.CloseAllTipsPanel();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Dispose(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			self.Dispose();
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_PropertyTooltip(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			// This is a getter only; the value from the panel is pushed as is.
			pushValue(l,self.PropertyTooltip);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_BattleShadowTooltip(IntPtr l) {
		try {
			TooltipPanel self=(TooltipPanel)checkSelf(l);
			pushValue(l,self.BattleShadowTooltip);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"TooltipPanel");
		addMember(l,Initialize);
		addMember(l,TooltipErrorMessage);
		addMember(l,TooltipAchievementComplete);
		addMember(l,TooltipChatScroll);
		addMember(l,TooltipGangChatScroll);
		addMember(l,TooltipCardInfo);
		addMember(l,TooltipSkillInfo);
		addMember(l,CloseBattleTooltip);
		addMember(l,CloseAllTipsPanel);
		addMember(l,Dispose);
		// Both property keys pass null as the setter, so Lua can read them but no assignment path
		// is registered.
		addMember(l,"PropertyTooltip",get_PropertyTooltip,null,true);
		addMember(l,"BattleShadowTooltip",get_BattleShadowTooltip,null,true);
		// TooltipPanel is registered with WindowLayerBase as its parent type.
		createTypeMetatable(l,constructor, typeof(TooltipPanel),typeof(WindowLayerBase));
	}
}
