// Small replacement for the tolua runtime (LuaInterface): the attributes the project's code is marked with.
// They carry no behaviour on .NET: MonoPInvokeCallback only mattered to AOT compilers, CustomLuaClass and
// NoToLua only to the wrap generator.
using System;

/// <summary>Marks a static method as a callback handed to native Lua (used without a using by the wraps).</summary>
[AttributeUsage(AttributeTargets.Method)]
public sealed class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type type) { }
}

/// <summary>Marks a class or struct as one that is exported to Lua.</summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
public sealed class CustomLuaClassAttribute : Attribute
{
}

/// <summary>Marks a member that is not exported to Lua.</summary>
[AttributeUsage(AttributeTargets.All)]
public sealed class NoToLuaAttribute : Attribute
{
}

namespace LuaInterface
{
    /// <summary>The same callback mark, for files that write it qualified as LuaInterface.MonoPInvokeCallback.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }
}
