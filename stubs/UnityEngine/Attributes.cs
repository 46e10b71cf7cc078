// Stand-in for the Unity engine's attributes that the project names: they carry no behaviour here.
using System;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class TooltipAttribute : Attribute
    {
        public readonly string tooltip;

        public TooltipAttribute(string tooltip)
        {
            this.tooltip = tooltip;
        }
    }
}

namespace UnityEngine.Scripting
{
    /// <summary>
    /// Keeps a member from being stripped by the engine's linker.
    /// </summary>
    public class PreserveAttribute : Attribute
    {
    }
}

namespace AOT
{
    /// <summary>
    /// Marks a static method that native code calls through a delegate of the given type, so an
    /// ahead-of-time compiler makes it callable.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
