using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using _pelteVik;
using _pelteVik.Classes;
using Portal;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fenrerio.Tests
{
    /// <summary>
    /// Runs test code on one long-lived UI thread with a message loop, as the program's own thread
    /// is, and reaches MainForm's private members by reflection.
    /// </summary>
    public static class Ui
    {
        private static Control host;

        public static void Run(Action action)
        {
            if (host == null)
            {
                var ready = new ManualResetEventSlim();
                var thread = new Thread(() =>
                {
                    host = new Control();
                    host.CreateControl();
                    ready.Set();
                    // Application.Exit, which the close button calls, ends a loop; the next one starts
                    // on the same thread, where Mono's WindowsFormsSynchronizationContext posts.
                    while (true)
                        Application.Run();
                }) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.Wait();
            }
            Exception error = null;
            host.Invoke(new Action(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Pumps messages until the condition holds, 20 s at most.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!condition())
            {
                if (DateTime.Now > until)
                    throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Once a form whose type name holds formType opens, hands it to act, as a user
        /// would answer it.
        /// </summary>
        public static void When(string formType, Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.GetType().Name.Contains(formType) && f.Visible);
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message boxes, one button caption each, as a user would.
        /// </summary>
        public static void Answer(params string[] buttons)
        {
            int answered = 0;
            var timer = new System.Windows.Forms.Timer() { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var button = Application.OpenForms.Cast<Form>().ToList().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm")
                    .SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == buttons[answered]);
                if (button == null)
                    return;
                if (++answered == buttons.Length)
                    timer.Dispose();
                button.PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Every control below control.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Control> Descend(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var grandchild in Descend(child))
                    yield return grandchild;
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
        }
    
        public static PortalServer portal;

        public static void StartPortal()
        {
            if (portal != null)
                return;
            portal = new PortalServer("http://127.0.0.1:8808/", AppDomain.CurrentDomain.BaseDirectory);
            portal.Start();
        }

        public static void StopPortal()
        {
            portal.Stop();
            portal = null;
        }

        /// <summary>
        /// Online, a clean local store and the portal up first. Then MainForm shown as Program shows
        /// it, signed in at its LoginForm as a user would, and its first load done.
        /// </summary>
        public static MainForm SignIn(string userName, string password, bool online = true)
        {
            if (online)
            {
                if (System.IO.Directory.Exists(Helper.storePath))
                    System.IO.Directory.Delete(Helper.storePath, true);
                StartPortal();
                ManageData.isOffLine = false;
            }
            var form = new MainForm();
            When("LoginForm", login =>
            {
                login.Controls["TextBox_UserName"].Text = userName;
                login.Controls["TextBox_Password"].Text = password;
                ((Button)login.Controls["Button_Login"]).PerformClick();
            });
            form.Show();
            WaitFor(() => Get<Control>(form, "TableLayoutPanel_Body").Enabled);
            return form;
        }

        /// <summary>
        /// Stops the form's timers, which would go on ticking, and closes it.
        /// </summary>
        public static void Close(Form form)
        {
            foreach (var field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(System.Windows.Forms.Timer)))
                ((System.Windows.Forms.Timer)field.GetValue(form)).Stop();
            form.Dispose();
        }
    }
}
