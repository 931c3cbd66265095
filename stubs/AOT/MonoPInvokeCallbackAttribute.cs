// Stand-in for AOT.MonoPInvokeCallbackAttribute (Mono/IL2CPP marker for static methods native code calls back).
// On .NET it only marks the method.
using System;

namespace AOT
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }
}
