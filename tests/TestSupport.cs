using System;
using System.Reflection;
using CisscaLogic;
using Xunit;

// The engine stand-ins exchange their files in one param folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cissca.Tests
{
    /// <summary>
    /// Reaches the private members of the program's forms, the way their own event wiring does.
    /// </summary>
    static class TestSupport
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The platform that the program sets before it makes a Project.</summary>
        public static void UsePlatform()
        {
            Project.Platform = new CisscaPlatform.Win32Platform();
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, Any);
            if (field != null)
            {
                return (T)field.GetValue(target);
            }
            return (T)type.GetProperty(name, Any).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, Any);
            if (field != null)
            {
                field.SetValue(target, value);
            }
            else
            {
                type.GetProperty(name, Any).SetValue(target, value);
            }
        }

        /// <summary>Calls a handler or helper by name; an event handler gets (control, EventArgs.Empty).</summary>
        public static object Call(object target, string name, params object[] args)
        {
            foreach (MethodInfo method in target.GetType().GetMethods(Any))
            {
                if (method.Name == name && method.GetParameters().Length == args.Length)
                {
                    try
                    {
                        return method.Invoke(target, args);
                    }
                    catch (TargetInvocationException e)
                    {
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        /// <summary>Raises a control's event the way a user's action does: through its handler.</summary>
        public static void Click(object form, string handler, string control)
        {
            Call(form, handler, Get<object>(form, control), EventArgs.Empty);
        }
    }
}
