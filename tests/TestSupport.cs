using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cissca.Win;
using CisscaLogic;
using Xunit;

// The engine stand-ins exchange their files in one param folder, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cissca.Tests
{
    /// <summary>
    /// Reaches the private members of the program's forms, the way their own event wiring does;
    /// makes the main form with a project and answers the dialogs it shows.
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

        /// <summary>A new main form, shown where the test reads what is visible or closes it.</summary>
        public static frmMain NewForm(bool show = false)
        {
            var form = new frmMain();
            if (show)
            {
                form.Show();
            }
            return form;
        }

        /// <summary>A new main form with a project made through NEW, the method's radio button, then Decision.</summary>
        public static frmMain NewProject(string method, bool show = false)
        {
            frmMain form = NewForm(show);
            Click(form, "btnNew_Click", "btnNew");
            Get<RadioButton>(form, method).Checked = true;
            Click(form, "btnDecision_Init_Click", "btnDecision_Init");
            return form;
        }

        public static Project ProjectOf(object form) => Get<CisscaData>(form, "_cisscaData").Project;

        public static clsSteps Steps(frmMain form) => Get<clsSteps>(form, "_Steps");

        /// <summary>The text of a resource tag in the form's language.</summary>
        public static string Resource(frmMain form, string tag) => Get<Cissca.Resources.Resources>(form, "_Resources").GetString(tag);

        public static string Text(frmMain form, string control) => Get<Control>(form, control).Text;

        public static void Next(frmMain form, string step) => Click(form, step + "_Next_Click", step + "_Next");

        /// <summary>Runs show; answer gets each modal dialog it opens (a message box, a file or options dialog), which then closes.</summary>
        public static void AnswerDialog(Action show, Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    answer(dialog);
                    dialog.Close();
                    timer.Start();
                }
            };
            timer.Start();
            try
            {
                show();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Runs show and closes the message box it shows; returns its text, or null.</summary>
        public static string Message(Action show)
        {
            string text = null;
            AnswerDialog(show, box => text = Get<string>(box, "msgbox_text"));
            return text;
        }
    }
}
