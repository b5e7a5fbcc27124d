/*
 * Declares a method-only attribute whose constructor takes a Type and stores nothing.
 */
namespace LuaInterface
{
    using System;

    [System.AttributeUsage(System.AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : System.Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
