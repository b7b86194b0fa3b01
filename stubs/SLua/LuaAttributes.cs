// Stand-in for SLua's export attributes (SLua, see README). The game's classes carry them in the
// global namespace; the binder reads nothing from them at run time.
using System;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
public class CustomLuaClassAttribute : Attribute
{
}

[AttributeUsage(AttributeTargets.All)]
public class DoNotToLuaAttribute : Attribute
{
}
