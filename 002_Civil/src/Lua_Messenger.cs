/*
 * Exposes the static Messenger event system to Lua scripts through SLua bindings. Each static
 * wrapper reads its arguments from the Lua stack by index, picks a Messenger overload by argument
 * count or by matching the stack against type lists, makes the call, and returns how many values
 * it pushed back to Lua. Exceptions are caught in every wrapper and reported through luaL_error
 * instead of propagating out of the callback. The method reg builds the "Messenger" type table: it
 * adds every wrapper and three table properties, then finishes with a metatable whose constructor
 * creates new instances. The property getters and setters read and replace Messenger's shared
 * static dictionaries, so Lua works on the same tables the C# side uses.
 */
using System;
using System.Collections.Generic;
using SLua;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member forwards to Messenger, and only constructor creates an
/// instance.
/// </summary>
public class Lua_Messenger : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l)
    {
        try
        {
            // The new Messenger is pushed onto the Lua stack, and the return value of 1 tells Lua
            // that one result is waiting there.
            Messenger messenger = new Messenger();
            pushValue(l, messenger);
            return 1;
        }
        catch (Exception e)
        {
            // The exception's full ToString text, including its stack trace, becomes the Lua error
            // message, and no results are declared on this path.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int MarkAsPermanent_s(IntPtr l)
    {
        try
        {
            // lua_gettop returns the index of the top stack slot, which equals the number of
            // arguments Lua passed.
            int argc = LuaDLL.lua_gettop(l);
            // A lone argument is taken as the event name only and is handled before any type
            // matching, so the two-argument lists below are tried only when more than one value
            // was passed.
            if (argc == 1)
            {
                string eventType;
                checkType(l, 1, out eventType);
                Messenger.MarkAsPermanent(eventType);
                return 0;
            }
            // matchType compares the stack, starting at index 1, against the listed types. The
            // lists are tried top to bottom and the first match wins, so the order Callback,
            // ProtocolAction, Callback2, Callback1 decides which delegate type a handler becomes
            // when more than one list could match.
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback handler;
                // LuaDelegation.checkDelegate turns the value at index 2 into the delegate type
                // named here, which selects the matching MarkAsPermanent overload.
                LuaDelegation.checkDelegate(l, 2, out handler);
                Messenger.MarkAsPermanent(eventType, handler);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(ProtocolAction) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                ProtocolAction handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                Messenger.MarkAsPermanent(eventType, handler);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback2) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback2 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                Messenger.MarkAsPermanent(eventType, handler);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback1) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback1 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                Messenger.MarkAsPermanent(eventType, handler);
                return 0;
            }
            // This is reached when there are two or more arguments and none of the four type lists
            // matched, for example when the second argument cannot pass as any of the delegate
            // types.
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Cleanup_s(IntPtr l)
    {
        try
        {
            // No arguments are read, so any values Lua passes are ignored.
            Messenger.Cleanup();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int PrintEventTable_s(IntPtr l)
    {
        try
        {
            // No arguments are read, and nothing is pushed back, so Lua receives no results from
            // this call.
            Messenger.PrintEventTable();
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int OnListenerAdding_s(IntPtr l)
    {
        try
        {
            string eventType;
            checkType(l, 1, out eventType);
            Delegate listener;
            // The listener is read as a plain Delegate through checkType, not through
            // LuaDelegation with a specific delegate type as in the AddListener and RemoveListener
            // wrappers.
            checkType<Delegate>(l, 2, out listener);
            Messenger.OnListenerAdding(eventType, listener);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int OnListenerRemoving_s(IntPtr l)
    {
        try
        {
            string eventType;
            checkType(l, 1, out eventType);
            Delegate listener;
            checkType<Delegate>(l, 2, out listener);
            // The arguments are read the same way as in OnListenerAdding_s: an event name at index
            // 1 and an untyped Delegate at index 2.
            Messenger.OnListenerRemoving(eventType, listener);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int OnListenerRemoved_s(IntPtr l)
    {
        try
        {
            string eventType;
            checkType(l, 1, out eventType);
            // Only the event name is read; nothing else on the stack is looked at.
            Messenger.OnListenerRemoved(eventType);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int OnBroadcasting_s(IntPtr l)
    {
        try
        {
            string eventType;
            checkType(l, 1, out eventType);
            // Only the event name is read, and the call is made without any broadcast payload.
            Messenger.OnBroadcasting(eventType);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int CreateBroadcastSignatureException_s(IntPtr l)
    {
        try
        {
            string eventType;
            checkType(l, 1, out eventType);
            // Whatever this call produces is not pushed onto the stack, and the wrapper returns 0,
            // so Lua gets no result from it.
            Messenger.CreateBroadcastSignatureException(eventType);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddListener_s(IntPtr l)
    {
        try
        {
            // The argument count is passed to every matchType check below, so the checks compare
            // both the number of arguments and their types.
            int argc = LuaDLL.lua_gettop(l);
            // The checks run in order: the Callback lists with two to five entries, then one
            // five-entry ProtocolAction list, then the Callback2 and Callback1 lists with two to
            // five entries each. The first list that matches wins.
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                Messenger.AddListener(eventType, handler);
                return 0;
            }
            // The optional trailing arguments are read by position. Index 3 is the protocolOrder
            // int, index 4 the permanent flag and index 5 the interrupt flag, and each longer list
            // adds one of them.
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback), typeof(int) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                int protocolOrder;
                checkType(l, 3, out protocolOrder);
                Messenger.AddListener(eventType, handler, protocolOrder);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback), typeof(int), typeof(bool) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                int protocolOrder;
                checkType(l, 3, out protocolOrder);
                bool permanent;
                checkType(l, 4, out permanent);
                Messenger.AddListener(eventType, handler, protocolOrder, permanent);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback), typeof(int), typeof(bool), typeof(bool) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                int protocolOrder;
                checkType(l, 3, out protocolOrder);
                bool permanent;
                checkType(l, 4, out permanent);
                bool interrupt;
                checkType(l, 5, out interrupt);
                Messenger.AddListener(eventType, handler, protocolOrder, permanent, interrupt);
                return 0;
            }
            // This is the only ProtocolAction list here, and it has all five entries, so a shorter
            // call with a ProtocolAction handler reaches no ProtocolAction overload through this
            // wrapper; AddListenerProtocol_s covers the two-argument form.
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(ProtocolAction), typeof(int), typeof(bool), typeof(bool) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                ProtocolAction handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                int protocolOrder;
                checkType(l, 3, out protocolOrder);
                bool permanent;
                checkType(l, 4, out permanent);
                bool interrupt;
                checkType(l, 5, out interrupt);
                Messenger.AddListener(eventType, handler, protocolOrder, permanent, interrupt);
                return 0;
            }
            // The Callback2 lists repeat the Callback ladder of two, three, four and five entries,
            // with the same argument positions.
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback2) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback2 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                Messenger.AddListener(eventType, handler);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback2), typeof(int) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback2 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                int protocolOrder;
                checkType(l, 3, out protocolOrder);
                Messenger.AddListener(eventType, handler, protocolOrder);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback2), typeof(int), typeof(bool) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback2 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                int protocolOrder;
                checkType(l, 3, out protocolOrder);
                bool permanent;
                checkType(l, 4, out permanent);
                Messenger.AddListener(eventType, handler, protocolOrder, permanent);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback2), typeof(int), typeof(bool), typeof(bool) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback2 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                int protocolOrder;
                checkType(l, 3, out protocolOrder);
                bool permanent;
                checkType(l, 4, out permanent);
                bool interrupt;
                checkType(l, 5, out interrupt);
                Messenger.AddListener(eventType, handler, protocolOrder, permanent, interrupt);
                return 0;
            }
            // The Callback1 lists are tried last. A handler reaches them only when no Callback,
            // ProtocolAction or Callback2 list with the same argument count matched first.
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback1) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback1 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                Messenger.AddListener(eventType, handler);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback1), typeof(int) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback1 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                int protocolOrder;
                checkType(l, 3, out protocolOrder);
                Messenger.AddListener(eventType, handler, protocolOrder);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback1), typeof(int), typeof(bool) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback1 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                int protocolOrder;
                checkType(l, 3, out protocolOrder);
                bool permanent;
                checkType(l, 4, out permanent);
                Messenger.AddListener(eventType, handler, protocolOrder, permanent);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback1), typeof(int), typeof(bool), typeof(bool) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback1 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                int protocolOrder;
                checkType(l, 3, out protocolOrder);
                bool permanent;
                checkType(l, 4, out permanent);
                bool interrupt;
                checkType(l, 5, out interrupt);
                Messenger.AddListener(eventType, handler, protocolOrder, permanent, interrupt);
                return 0;
            }
            // No type list matched the arguments, so a Lua error is raised instead of making a
            // call.
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int AddListenerProtocol_s(IntPtr l)
    {
        try
        {
            string eventType;
            checkType(l, 1, out eventType);
            ProtocolAction handler;
            // No argument count or type matching is done here. If index 2 cannot be converted to
            // ProtocolAction, checkDelegate fails, and the catch below turns that into a Lua
            // error.
            LuaDelegation.checkDelegate(l, 2, out handler);
            Messenger.AddListenerProtocol(eventType, handler);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveListener_s(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // The four delegate types are tried in the same order as in MarkAsPermanent_s, but
            // there is no single-argument shortcut, so a bare event name reaches the error below.
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                Messenger.RemoveListener(eventType, handler);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(ProtocolAction) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                ProtocolAction handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                // This overload removes a ProtocolAction handler; RemoveListenerProtocol_s below
                // calls a separately named Messenger method for the same delegate type.
                Messenger.RemoveListener(eventType, handler);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback2) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback2 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                Messenger.RemoveListener(eventType, handler);
                return 0;
            }
            if (matchType(l, argc, 1, new Type[] { typeof(string), typeof(Callback1) }))
            {
                string eventType;
                checkType(l, 1, out eventType);
                Callback1 handler;
                LuaDelegation.checkDelegate(l, 2, out handler);
                Messenger.RemoveListener(eventType, handler);
                return 0;
            }
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int RemoveListenerProtocol_s(IntPtr l)
    {
        try
        {
            string eventType;
            checkType(l, 1, out eventType);
            ProtocolAction handler;
            LuaDelegation.checkDelegate(l, 2, out handler);
            // The arguments are read exactly as in AddListenerProtocol_s, so Lua removes a handler
            // by passing the event name and the handler again.
            Messenger.RemoveListenerProtocol(eventType, handler);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int Broadcast_s(IntPtr l)
    {
        try
        {
            int argc = LuaDLL.lua_gettop(l);
            // Broadcast picks its overload by argument count alone: 1 is the event name only, 3
            // adds two payloads and 4 adds three. Any other count, including 2, reaches the error
            // below.
            if (argc == 1)
            {
                string eventType;
                checkType(l, 1, out eventType);
                Messenger.Broadcast(eventType);
                return 0;
            }
            if (argc == 3)
            {
                string eventType;
                checkType(l, 1, out eventType);
                object arg1;
                // Payloads are read as object, so any Lua value SLua can convert is accepted
                // without a type check, and each overload gets the converted values in stack
                // order.
                checkType<object>(l, 2, out arg1);
                object arg2;
                checkType<object>(l, 3, out arg2);
                Messenger.Broadcast(eventType, arg1, arg2);
                return 0;
            }
            if (argc == 4)
            {
                string eventType;
                checkType(l, 1, out eventType);
                object arg1;
                checkType<object>(l, 2, out arg1);
                object arg2;
                checkType<object>(l, 3, out arg2);
                object arg3;
                checkType<object>(l, 4, out arg3);
                // With four arguments, the values at indexes 2, 3 and 4 become arg1, arg2 and arg3
                // in that order.
                Messenger.Broadcast(eventType, arg1, arg2, arg3);
                return 0;
            }
            LuaDLL.luaL_error(l, "No matched override function to call");
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int BroadcastProtocolAction_s(IntPtr l)
    {
        try
        {
            // Exactly two arguments are read and the count is not checked. Extra values are
            // ignored, and a missing index 2 is handled however checkType<object> treats an empty
            // slot.
            string eventType;
            checkType(l, 1, out eventType);
            object arg1;
            checkType<object>(l, 2, out arg1);
            Messenger.BroadcastProtocolAction(eventType, arg1);
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_eventTable(IntPtr l)
    {
        try
        {
            // The dictionary object itself is pushed, not a copy of its entries, and the return
            // value of 1 tells Lua that one result is on the stack.
            pushValue(l, Messenger.eventTable);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_eventTable(IntPtr l)
    {
        try
        {
            Dictionary<string, List<Delegate>> table;
            // The new value is read from index 2, not index 1. A value that does not convert to
            // this dictionary type makes checkType fail, and the catch block raises a Lua error.
            checkType<Dictionary<string, List<Delegate>>>(l, 2, out table);
            // The static field now refers to the new dictionary, so all later Messenger calls use
            // it; entries in the previous dictionary are not copied across.
            Messenger.eventTable = table;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_permanentMessages(IntPtr l)
    {
        try
        {
            // As with eventTable, Lua gets a reference to the live static dictionary.
            pushValue(l, Messenger.permanentMessages);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_permanentMessages(IntPtr l)
    {
        try
        {
            Dictionary<string, Delegate> table;
            checkType<Dictionary<string, Delegate>>(l, 2, out table);
            // This replaces the whole permanentMessages dictionary rather than merging into it.
            Messenger.permanentMessages = table;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_InterruptTable(IntPtr l)
    {
        try
        {
            // The live InterruptTable dictionary is pushed, so Lua reads the same entries the C#
            // side uses.
            pushValue(l, Messenger.InterruptTable);
            return 1;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_InterruptTable(IntPtr l)
    {
        try
        {
            Dictionary<string, Delegate> table;
            checkType<Dictionary<string, Delegate>>(l, 2, out table);
            // Assigning here swaps the entire InterruptTable reference, in the same way as the
            // other two setters.
            Messenger.InterruptTable = table;
            return 0;
        }
        catch (Exception e)
        {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    /// <summary>
    /// The order of calls matters. getTypeTable first sets up the "Messenger" table, each addMember
    /// then attaches one function or property to it, and createTypeMetatable runs last to finish
    /// the type with constructor and typeof(Messenger).
    /// </summary>
    public static void reg(IntPtr l)
    {
        getTypeTable(l, "Messenger");
        // The method members are added without explicit names, so the name each one gets in Lua is
        // decided by addMember from the delegate.
        addMember(l, new LuaCSFunction(MarkAsPermanent_s));
        addMember(l, new LuaCSFunction(Cleanup_s));
        addMember(l, new LuaCSFunction(PrintEventTable_s));
        addMember(l, new LuaCSFunction(OnListenerAdding_s));
        addMember(l, new LuaCSFunction(OnListenerRemoving_s));
        addMember(l, new LuaCSFunction(OnListenerRemoved_s));
        addMember(l, new LuaCSFunction(OnBroadcasting_s));
        addMember(l, new LuaCSFunction(CreateBroadcastSignatureException_s));
        addMember(l, new LuaCSFunction(AddListener_s));
        addMember(l, new LuaCSFunction(AddListenerProtocol_s));
        addMember(l, new LuaCSFunction(RemoveListener_s));
        addMember(l, new LuaCSFunction(RemoveListenerProtocol_s));
        addMember(l, new LuaCSFunction(Broadcast_s));
        addMember(l, new LuaCSFunction(BroadcastProtocolAction_s));
        // Each table property is registered with both a getter and a setter, so Lua can read it
        // and also assign a new dictionary to it.
        addMember(l, "eventTable", new LuaCSFunction(get_eventTable), new LuaCSFunction(set_eventTable), false);
        addMember(l, "permanentMessages", new LuaCSFunction(get_permanentMessages), new LuaCSFunction(set_permanentMessages), false);
        addMember(l, "InterruptTable", new LuaCSFunction(get_InterruptTable), new LuaCSFunction(set_InterruptTable), false);
        // This call comes after every member has been added, and it uses constructor as the
        // function that creates new Messenger objects from Lua.
        createTypeMetatable(l, new LuaCSFunction(constructor), typeof(Messenger));
    }
}
