using System;
using System.Linq;
using System.Reflection;

namespace PubLine.Tests
{
    /// <summary>Reaches the program's private handlers and controls the way its buttons and designers do.</summary>
    internal static class Reflect
    {
        /// <summary>Runs a method of the object by name and argument count; its own exception comes out as it is.</summary>
        internal static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try { return method.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>A field of the object or of a base class, by its designer name.</summary>
        internal static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }
    }
}
