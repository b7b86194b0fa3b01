/*
 * Makes NGUI's UILabel usable from Lua, with the same entry shape as the other bindings. Each
 * entry reads self and its arguments from the Lua stack, calls the label, pushes any result and
 * returns the count pushed, or turns an exception into a Lua error. Besides four methods, it binds
 * text, font, effect and spacing settings as read-write properties. Three measured values,
 * lineHeight, printedText and printedSize, are bound as read-only. Enum members cross as integers
 * through pushEnum and checkEnum. reg is listed in BindDll and finishes the table with UIWidget as
 * the base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_UILabel : LuaObject {
	/// <summary>
	/// Backs calling UILabel as a constructor from Lua. The new label is the single pushed result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UILabel o;
			o=new UILabel();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int MakePixelPerfect(IntPtr l) {
		try {
			// Stack index 1 holds the label. Methods that take an argument read it from index 2.
			UILabel self=(UILabel)checkSelf(l);
			self.MakePixelPerfect();
			// MakePixelPerfect gives nothing back, so no value is pushed and the count is 0.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetCharacterIndexAtPosition(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			UnityEngine.Vector3 a1;
			// The position is converted from the Lua value at index 2 into a Vector3. The
			// character index the label reports for that point is pushed as the one result.
			checkType(l,2,out a1);
			var ret=self.GetCharacterIndexAtPosition(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetUrlAtPosition(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			// Same shape as GetCharacterIndexAtPosition. The Vector3 from index 2 is passed on,
			// and the label's URL at that point is pushed.
			var ret=self.GetUrlAtPosition(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetUrlAtCharacterIndex(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.Int32 a1;
			// Here index 2 is read as an Int32 character index rather than a position. Otherwise
			// it matches GetUrlAtPosition.
			checkType(l,2,out a1);
			var ret=self.GetUrlAtCharacterIndex(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_text(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			// Pushes the text as it was set. The wrapped result is available separately through
			// the read-only printedText.
			pushValue(l,self.text);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_text(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.String v;
			// The Lua value at index 2 is converted to a string before it is assigned to the
			// label's text.
			checkType(l,2,out v);
			self.text=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_trueTypeFont(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,self.trueTypeFont);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_trueTypeFont(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			UnityEngine.Font v;
			// The Font comes from the Lua value at index 2. A value of another type fails in
			// checkType and reaches Lua as an error through the catch.
			checkType(l,2,out v);
			self.trueTypeFont=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_fontSize(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			// fontSize is pushed as a plain number. Its setter below reads an Int32 from index 2.
			pushValue(l,self.fontSize);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_fontSize(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.fontSize=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_overflowMethod(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			// The enum is cast to int and pushed with pushEnum, so Lua sees a number and not a
			// name.
			pushEnum(l,(int)self.overflowMethod);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_overflowMethod(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			UILabel.Overflow v;
			// checkEnum reads the number at index 2 back into UILabel.Overflow. It pairs with the
			// integer that get_overflowMethod pushes, so a value read from Lua can be written back
			// unchanged.
			checkEnum(l,2,out v);
			self.overflowMethod=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_effectStyle(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			// effectStyle crosses as an integer in the same way as overflowMethod.
			pushEnum(l,(int)self.effectStyle);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_effectStyle(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			UILabel.Effect v;
			// The integer from index 2 is turned back into UILabel.Effect before assignment.
			checkEnum(l,2,out v);
			self.effectStyle=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_effectColor(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,self.effectColor);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_effectColor(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			UnityEngine.Color v;
			// The Color is read from the Lua value at index 2 and assigned as the effect color.
			checkType(l,2,out v);
			self.effectColor=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_effectDistance(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,self.effectDistance);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_effectDistance(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			UnityEngine.Vector2 v;
			// effectDistance is read as a Vector2 from index 2.
			checkType(l,2,out v);
			self.effectDistance=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_supportEncoding(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,self.supportEncoding);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_supportEncoding(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.Boolean v;
			// The Boolean at index 2 switches the label's supportEncoding setting.
			checkType(l,2,out v);
			self.supportEncoding=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_maxLineCount(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,self.maxLineCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_maxLineCount(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.Int32 v;
			// maxLineCount is read as an Int32 from index 2.
			checkType(l,2,out v);
			self.maxLineCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_spacingX(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,self.spacingX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_spacingX(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.Int32 v;
			// spacingX and spacingY are each read as an Int32 from index 2.
			checkType(l,2,out v);
			self.spacingX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_spacingY(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			pushValue(l,self.spacingY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_spacingY(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.spacingY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_lineHeight(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			// lineHeight has only a getter. reg registers it with a null setter, so Lua can read
			// it but not assign it.
			pushValue(l,self.lineHeight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_printedText(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			// printedText is pushed for reading only. No set entry exists for it.
			pushValue(l,self.printedText);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_printedSize(IntPtr l) {
		try {
			UILabel self=(UILabel)checkSelf(l);
			// printedSize is likewise read-only from Lua.
			pushValue(l,self.printedSize);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"UILabel");
		addMember(l,MakePixelPerfect);
		addMember(l,GetCharacterIndexAtPosition);
		addMember(l,GetUrlAtPosition);
		addMember(l,GetUrlAtCharacterIndex);
		addMember(l,"text",get_text,set_text,true);
		addMember(l,"trueTypeFont",get_trueTypeFont,set_trueTypeFont,true);
		addMember(l,"fontSize",get_fontSize,set_fontSize,true);
		addMember(l,"overflowMethod",get_overflowMethod,set_overflowMethod,true);
		addMember(l,"effectStyle",get_effectStyle,set_effectStyle,true);
		addMember(l,"effectColor",get_effectColor,set_effectColor,true);
		addMember(l,"effectDistance",get_effectDistance,set_effectDistance,true);
		addMember(l,"supportEncoding",get_supportEncoding,set_supportEncoding,true);
		addMember(l,"maxLineCount",get_maxLineCount,set_maxLineCount,true);
		addMember(l,"spacingX",get_spacingX,set_spacingX,true);
		addMember(l,"spacingY",get_spacingY,set_spacingY,true);
		// Passing null as the setter makes lineHeight, printedText and printedSize read-only
		// properties in Lua.
		addMember(l,"lineHeight",get_lineHeight,null,true);
		addMember(l,"printedText",get_printedText,null,true);
		addMember(l,"printedSize",get_printedSize,null,true);
		// UIWidget is named as the base type, so lookups not found in this table go on to that
		// type's binding.
		createTypeMetatable(l,constructor, typeof(UILabel),typeof(UIWidget));
	}
}
