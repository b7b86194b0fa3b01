// Stand-in for the delegate types of SLua's delegate demo (SLua, see README), which
// LuaDelegation converts Lua functions to.
using System;

namespace SLua
{
    public class Deleg
    {
        public delegate bool GetBundleInfoDelegate(string a1, out string a2, out int a3);
        public delegate void SimpleDelegate(string path, UnityEngine.GameObject g);
    }
}
