/*
 * Lets Lua scripts create and use NewguideData. reg registers a constructor, the Read and Write
 * methods and 23 read-write properties, with DataBase as the base type. Six properties are
 * strings: guideRects, guideCondition, guideModule, guideTarget, __guideText and guideText. The
 * other 17 are integers, so each setter reads its value from stack index 2 with the matching type.
 * Getters push one field and return 1, setters store the value and return 0, and every callback
 * turns an exception into a Lua error carrying its text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_NewguideData : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// No Lua arguments are read. A NewguideData is built with its parameterless constructor
		// and pushed as the only result.
		try {
			NewguideData o;
			o=new NewguideData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// ToString includes the exception type, message and stack trace, and all of it becomes
			// the Lua error message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// The explicit cast throws InvalidCastException if index 1 holds some other C# object,
			// and the catch turns that into a Lua error.
			NewguideData self=(NewguideData)checkSelf(l);
			ReadData a1;
			// Index 1 holds the object and index 2 the ReadData, as in a colon call g:Read(r).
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
			NewguideData self=(NewguideData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			// Hands the WriteData from index 2 to the object's Write and returns no values to Lua.
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideRects(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// guideRects comes back as a Lua string, not a table, so any structure inside it is
			// left to the caller to interpret.
			pushValue(l,self.guideRects);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideRects(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.String v;
			// For g.guideRects = 'a', checkType reads the string from index 2 and v becomes 'a'.
			checkType(l,2,out v);
			self.guideRects=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guidePre(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			pushValue(l,self.guidePre);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guidePre(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			// guidePre is an integer, so its value is read with the Int32 overload of checkType
			// rather than the String one.
			checkType(l,2,out v);
			self.guidePre=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideCondition(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			pushValue(l,self.guideCondition);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideCondition(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.String v;
			// guideCondition is a string, while guideConditionType further down is an integer with
			// its own accessors.
			checkType(l,2,out v);
			self.guideCondition=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideActionType(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			pushValue(l,self.guideActionType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideActionType(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guideActionType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isStageEnd(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// isStageEnd is pushed as a number, not a Lua boolean. Because 0 is truthy in Lua, a
			// test like if g.isStageEnd then passes even for 0, so compare against a number
			// instead.
			pushValue(l,self.isStageEnd);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isStageEnd(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// The field changes only after checkType returns, so a failing read of index 2 leaves
			// isStageEnd as it was.
			self.isStageEnd=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideJump(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// Returns 1: guideJump is the single value pushed for Lua.
			pushValue(l,self.guideJump);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideJump(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guideJump=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideModule(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			pushValue(l,self.guideModule);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideModule(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// guideModule is stored exactly as the Lua string passed at index 2.
			self.guideModule=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_focus(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// focus is an integer field and reaches Lua as a number.
			pushValue(l,self.focus);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_focus(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.focus=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideTarget(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// guideTarget is returned as a string, like guideModule and guideCondition.
			pushValue(l,self.guideTarget);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideTarget(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.guideTarget=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideType(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			pushValue(l,self.guideType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideType(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guideType=v;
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
			NewguideData self=(NewguideData)checkSelf(l);
			// id is read and written like any other property; nothing in this binding keeps it
			// unique across instances.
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
			NewguideData self=(NewguideData)checkSelf(l);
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
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideAddListener(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// guideAddListener is an Int32 here, not a delegate, so Lua can only read or assign a
			// number through it.
			pushValue(l,self.guideAddListener);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideAddListener(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guideAddListener=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideNext(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			pushValue(l,self.guideNext);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideNext(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// For g.guideNext = 12 the stack holds g then 12, v becomes 12, and no results are
			// returned.
			self.guideNext=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get___guideText(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// __guideText and guideText are distinct Lua names with their own accessors; this
			// getter reads only the __guideText field.
			pushValue(l,self.__guideText);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set___guideText(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__guideText=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideTextSide(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			pushValue(l,self.guideTextSide);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideTextSide(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// guideTextSide is stored as an Int32 as given; nothing here limits it to a set of
			// values.
			self.guideTextSide=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideStage(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			pushValue(l,self.guideStage);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideStage(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// For g.guideStage = 4 the stack holds g then 4, so v is 4 and the callback returns 0
			// results.
			self.guideStage=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideEnd(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// guideEnd is pushed as a number, so the same truthiness rule as isStageEnd applies
			// when Lua tests it.
			pushValue(l,self.guideEnd);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideEnd(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guideEnd=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideAction(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// guideAction and guideActionType are separate integer fields, each with its own
			// getter and setter pair.
			pushValue(l,self.guideAction);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideAction(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guideAction=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideEndType(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			pushValue(l,self.guideEndType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideEndType(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// guideEndType is a separate integer from guideEnd; writing one here does not touch
			// the other's field.
			self.guideEndType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_audio(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// audio reaches Lua as a number rather than a string.
			pushValue(l,self.audio);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_audio(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.audio=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideConditionType(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// guideConditionType is the integer companion name to the string guideCondition; each
			// is read and written independently.
			pushValue(l,self.guideConditionType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideConditionType(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.guideConditionType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_textTop(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			pushValue(l,self.textTop);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_textTop(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// textTop is stored as an Int32 as given, with no range check in this setter.
			self.textTop=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_guideText(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			// guideText is pushed as a string and is distinct from __guideText.
			pushValue(l,self.guideText);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_guideText(IntPtr l) {
		try {
			NewguideData self=(NewguideData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// A failure in checkType skips this assignment, so guideText keeps its previous value.
			self.guideText=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the NewguideData type table. Every addMember below must run before
		// createTypeMetatable, which finishes the table with the constructor and DataBase as base
		// type.
		getTypeTable(l,"NewguideData");
		// Read and Write are registered as methods, reached from Lua by those same names.
		addMember(l,Read);
		addMember(l,Write);
		// Each property line pairs a Lua name with its getter and setter. All 23 names are
		// distinct, so none overwrites another, and true marks each one as an instance member.
		addMember(l,"guideRects",get_guideRects,set_guideRects,true);
		addMember(l,"guidePre",get_guidePre,set_guidePre,true);
		addMember(l,"guideCondition",get_guideCondition,set_guideCondition,true);
		addMember(l,"guideActionType",get_guideActionType,set_guideActionType,true);
		addMember(l,"isStageEnd",get_isStageEnd,set_isStageEnd,true);
		addMember(l,"guideJump",get_guideJump,set_guideJump,true);
		addMember(l,"guideModule",get_guideModule,set_guideModule,true);
		addMember(l,"focus",get_focus,set_focus,true);
		addMember(l,"guideTarget",get_guideTarget,set_guideTarget,true);
		addMember(l,"guideType",get_guideType,set_guideType,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"guideAddListener",get_guideAddListener,set_guideAddListener,true);
		addMember(l,"guideNext",get_guideNext,set_guideNext,true);
		// The Lua name keeps both leading underscores, so scripts use g.__guideText.
		addMember(l,"__guideText",get___guideText,set___guideText,true);
		addMember(l,"guideTextSide",get_guideTextSide,set_guideTextSide,true);
		addMember(l,"guideStage",get_guideStage,set_guideStage,true);
		addMember(l,"guideEnd",get_guideEnd,set_guideEnd,true);
		addMember(l,"guideAction",get_guideAction,set_guideAction,true);
		addMember(l,"guideEndType",get_guideEndType,set_guideEndType,true);
		addMember(l,"audio",get_audio,set_audio,true);
		addMember(l,"guideConditionType",get_guideConditionType,set_guideConditionType,true);
		addMember(l,"textTop",get_textTop,set_textTop,true);
		addMember(l,"guideText",get_guideText,set_guideText,true);
		// Passing typeof(DataBase) links this binding to the DataBase binding for inherited
		// members.
		createTypeMetatable(l,constructor, typeof(NewguideData),typeof(DataBase));
	}
}
