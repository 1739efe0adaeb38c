using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace APMSafe.Tests
{
    // What the tests share: the program's one UI thread (Mono runs windows on one
    // thread only), the program's state reset, private members of the forms, and a
    // WinForms timer that acts on the open window while Application.Run runs.
    internal static class TestHost
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static TestHost()
        {
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        internal static void UI(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        internal static void ResetSSO()
        {
            Module1.g_bSSOPause = false;
            Module1.g_bCloseSingleSignOn = false;
            Module1.g_btmrSingleSignOnCardInsert = false;
        }

        internal static T Get<T>(object target, string name)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(target);
        }

        internal static void After(int milliseconds, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = milliseconds };
            timer.Tick += (s, e) => { timer.Stop(); timer.Dispose(); action(); };
            timer.Start();
        }
    }
}
