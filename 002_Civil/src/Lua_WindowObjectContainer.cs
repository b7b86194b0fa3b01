/*
 * Exposes WindowObjectContainer to Lua through SLua. The exported members cover the parent and
 * child window tree: creating a container, finding or creating a child by WindowRes, adding and
 * removing children, and the ParentWindow, ChildList and static BaseChildList fields. Instance
 * callbacks take the receiver from stack index 1 through checkSelf and any further argument from
 * index 2. The static BaseChildList accessors skip checkSelf. Every callback turns a C# exception
 * into a Lua error, and reg adds all entries to the type table with ScriptBehaviour as the parent
 * type.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using SLua;

/// <summary>
/// WindowObjectContainer 的 Lua 导出
/// </summary>
public class Lua_WindowObjectContainer : LuaObject
{
    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            WindowObjectContainer container = new WindowObjectContainer();
            pushValue(l, container);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveSelfFromParent(IntPtr l)
    {
        try
        {
            WindowObjectContainer self = (WindowObjectContainer)checkSelf(l);
            self.RemoveSelfFromParent();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int GetChildWindow(IntPtr l)
    {
        try
        {
            WindowObjectContainer self = (WindowObjectContainer)checkSelf(l);
            WindowRes type;
            // Index 2 holds the WindowRes argument because index 1 is the container itself; a
            // value that cannot be converted throws and becomes a Lua error.
            checkType(l, 2, out type);
            // Pushes the child that was found or newly created, which is null when WindowManager
            // returned no window.
            pushValue(l, self.GetChildWindow(type));
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddChildWindow(IntPtr l)
    {
        try
        {
            WindowObjectContainer self = (WindowObjectContainer)checkSelf(l);
            WindowObjectContainer window;
            checkType(l, 2, out window);
            // Adding a window that already has a parent only logs a warning on the C# side, so Lua
            // sees no error.
            self.AddChildWindow(window);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveChildWindow(IntPtr l)
    {
        try
        {
            WindowObjectContainer self = (WindowObjectContainer)checkSelf(l);
            WindowObjectContainer window;
            checkType(l, 2, out window);
            // Only removes the entry from ChildList; the child's ParentWindow stays set, unlike
            // with RemoveSelfFromParent.
            self.RemoveChildWindow(window);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveAll(IntPtr l)
    {
        try
        {
            // Clears each child's ParentWindow and empties ChildList, but the child transforms
            // keep their parent.
            WindowObjectContainer self = (WindowObjectContainer)checkSelf(l);
            self.RemoveAll();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_BaseChildList(IntPtr l)
    {
        try
        {
            // BaseChildList is a static field, so no receiver is read; the cast selects
            // pushValue's object overload for the list.
            pushValue(l, (object)WindowObjectContainer.BaseChildList);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_BaseChildList(IntPtr l)
    {
        try
        {
            List<WindowObjectContainer> list;
            checkType(l, 2, out list);
            // Replaces the list shared by all containers, not a per-instance value.
            WindowObjectContainer.BaseChildList = list;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ParentWindow(IntPtr l)
    {
        try
        {
            WindowObjectContainer self = (WindowObjectContainer)checkSelf(l);
            pushValue(l, self.ParentWindow);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_ParentWindow(IntPtr l)
    {
        try
        {
            WindowObjectContainer self = (WindowObjectContainer)checkSelf(l);
            WindowObjectContainer parent;
            checkType(l, 2, out parent);
            // Assigns the field directly and bypasses AddChildWindow, so neither side's ChildList
            // changes and the transform parent stays the same.
            self.ParentWindow = parent;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [LuaInterface.MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_ChildList(IntPtr l)
    {
        try
        {
            WindowObjectContainer self = (WindowObjectContainer)checkSelf(l);
            pushValue(l, (object)self.ChildList);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    public static void reg(IntPtr l)
    {
        getTypeTable(l, "WindowObjectContainer");
        addMember(l, new LuaCSFunction(RemoveSelfFromParent));
        addMember(l, new LuaCSFunction(GetChildWindow));
        addMember(l, new LuaCSFunction(AddChildWindow));
        addMember(l, new LuaCSFunction(RemoveChildWindow));
        addMember(l, new LuaCSFunction(RemoveAll));
        // false registers BaseChildList as static, while true marks ParentWindow and ChildList as
        // instance members; ChildList gets no setter because the field is readonly.
        addMember(l, "BaseChildList", new LuaCSFunction(get_BaseChildList), new LuaCSFunction(set_BaseChildList), false);
        addMember(l, "ParentWindow", new LuaCSFunction(get_ParentWindow), new LuaCSFunction(set_ParentWindow), true);
        addMember(l, "ChildList", new LuaCSFunction(get_ChildList), null, true);
        createTypeMetatable(l, new LuaCSFunction(constructor), typeof(WindowObjectContainer), typeof(ScriptBehaviour));
    }
}
