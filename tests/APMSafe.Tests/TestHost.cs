using System;
using System.Collections.Concurrent;
using System.Linq;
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
        static Exception failure; // what went wrong in an action on an open window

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
                work.Add(() => { try { failure = null; action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            error = failure ?? error;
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
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                timer.Dispose();
                try
                {
                    action();
                }
                catch (Exception error)
                {
                    failure = failure ?? error;
                    foreach (Form form in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                        form.Close();
                }
            };
            timer.Start();
        }

        // The open (shown) window of the given type.
        internal static T Open<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
                if (form is T found && found.Visible)
                    return found;
            return null;
        }

        // Acts on the next window of the given type, other than notThis, once it is shown.
        internal static void OnOpen<T>(Action<T> action, Form notThis = null) where T : Form
        {
            After(100, () =>
            {
                T form = Open<T>();
                if (form == null || form == notThis)
                    OnOpen(action, notThis);
                else
                    action(form);
            });
        }

        // Types into the box the way the program's own key posting does.
        internal static unsafe void Type(Control box, string text)
        {
            box.Focus();
            foreach (char c in text)
            {
                Module1.PostMessageW((HWND__*)box.Handle, 256, c, 0);
                Module1.PostMessageW((HWND__*)box.Handle, 257, c, 0);
                Module1.Wait(30);
            }
        }

        internal static void Raise(Control control, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        // Points the program's link opener at a script that writes each address to a file.
        internal static string RecordLinks()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "apmsafe-links-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            string script = System.IO.Path.Combine(dir, "open"), file = System.IO.Path.Combine(dir, "links");
            System.IO.File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> \"" + file + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            System.IO.File.WriteAllText(file, "");
            Module1.g_sLinkOpener = script;
            return file;
        }

        // The addresses opened so far, once the expected number has arrived (in any order).
        internal static string[] Links(string file, int count)
        {
            for (int i = 0; i < 30 && System.IO.File.ReadAllLines(file).Length < count; i++)
                Module1.Wait(100);
            return System.IO.File.ReadAllLines(file).OrderBy(l => l).ToArray();
        }

        // Answers the open message box with the given button; returns its caption.
        internal static string Answer(DialogResult answer)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name.IndexOf("MessageBox", StringComparison.OrdinalIgnoreCase) < 0)
                    continue;
                string caption = form.Text;
                foreach (Button button in form.Controls.OfType<Button>())
                    if (button.DialogResult == answer)
                    {
                        button.PerformClick();
                        return caption;
                    }
                form.DialogResult = answer;
                form.Close();
                return caption;
            }
            return null;
        }

        // Answers the next open or save-as dialog (Mono's file dialog form) with the file.
        internal static void ChooseFile(string file)
        {
            After(200, () =>
            {
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                if (dlg == null)
                {
                    ChooseFile(file);
                    return;
                }
                dlg.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = file;
                dlg.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }
    
        // Clicks the button or item and answers the message box it shows; returns the message.
        internal static string ClickAnswered(Action click)
        {
            string message = null;
            After(400, () =>
            {
                Form box = Application.OpenForms.Cast<Form>().First(f => f.GetType().Name == "MessageBoxForm");
                message = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(box);
                Answer(DialogResult.OK);
            });
            click();
            return message;
        }
    }
}
