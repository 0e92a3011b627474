using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace iBAT.Tests
{
    /// <summary>
    /// Drives the program's own forms in the test process: calls their private handlers, reads
    /// their controls and answers the message boxes and dialogs they open.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>The text of every message box seen by Run, in order.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            // Mono's file dialogs start in the folder they last showed, kept in ~/.mono/mwf_config;
            // once it is gone they start on ~/Desktop and, where that is missing too, refuse every
            // file. They start here, as they do when nothing is remembered.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue", Any)
                .Invoke(null, new object[] { "FileDialog", "LastFolder", Environment.CurrentDirectory });
        }

        /// <summary>
        /// Runs the action; each modal form (message box or dialog) that opens meanwhile is handed,
        /// in turn, to the next responder. A message box with no responder left is cancelled.
        /// </summary>
        public static void Run(Action action, params Action<Form>[] responders)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(responders);
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || seen.Contains(form)) continue;
                    seen.Add(form);
                    if (IsMessageBox(form)) Messages.Add(MessageText(form));
                    (queue.Count > 0 ? queue.Dequeue() : Reply(DialogResult.Cancel))(form);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public static Action<Form> Reply(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        /// <summary>Answers an open or save file dialog with this file, as a user types it.</summary>
        public static Action<Form> ChooseFile(string path)
        {
            return form =>
            {
                form.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                form.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        public static string MessageText(Form form)
        {
            return (string)form.GetType().GetField("msgbox_text", Any).GetValue(form);
        }

        /// <summary>Calls a method, private or not, by name.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethods(Any).First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try { return info.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Calls an event handler with empty arguments.</summary>
        public static void Fire(object target, string handler)
        {
            MethodInfo info = target.GetType().GetMethod(handler, Any);
            Type argsType = info.GetParameters()[1].ParameterType;
            object args = argsType == typeof(MouseEventArgs) ? new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)
                : argsType == typeof(EventArgs) ? EventArgs.Empty : Activator.CreateInstance(argsType, true);
            try { info.Invoke(target, new object[] { target, args }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Reads a field, private or not, by name.</summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Any).SetValue(target, value);
        }

        /// <summary>
        /// Shows a main window without its Load handler, which reads the test host's command line;
        /// a test calls what it needs of Load itself.
        /// </summary>
        public static FrmMain ShowMain()
        {
            FrmMain main = new FrmMain();
            main.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "FrmMain_Load");
            main.Show();
            return main;
        }

        /// <summary>
        /// Pumps the message loop until the condition holds or the time runs out: by default time
        /// enough for the program's background work on a slow, shared machine.
        /// </summary>
        public static bool Pump(Func<bool> until, int milliseconds = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!until())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>The open form of that type, shown by the code under test.</summary>
        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>Finds a control of a form by its name.</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).First();
        }
    }
}
