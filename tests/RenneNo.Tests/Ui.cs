using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace RenneNo.Tests
{
    /// <summary>
    /// Runs the program's message loop on the test thread and a script beside it that waits for
    /// forms, reads and clicks their controls on the UI thread, and ends the loop when done.
    /// </summary>
    public sealed class Ui
    {
        public static TimeSpan timeout = TimeSpan.FromSeconds(90);

        public static void Run(Action entry, Action<Ui> script)
        {
            Exception failure = null;
            // Reaches the loop when no form is left to do it: under Mono, a main form destroyed while a
            // dialog's loop runs posts no quit.
            Control loop = new Control();
            loop.CreateControl();
            ManualResetEvent ended = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                try
                {
                    script(new Ui());
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    // Nothing may run once the loop has ended: the test thread's next loop is the next test's.
                    if (!ended.WaitOne(0))
                    {
                        fnCloseDialogs();
                    }
                    // Application.Exit, as the program's own exit does, then the quit itself.
                    for (int i = 0; !ended.WaitOne(i == 0 ? 0 : 1000); i++)
                    {
                        Action quit = i < 10 ? new Action(Application.Exit) : () => fnPostQuit(loop);
                        loop.BeginInvoke(new Action(() =>
                        {
                            if (!ended.WaitOne(0))
                            {
                                quit();
                            }
                        }));
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
            entry();
            ended.Set();
            // What the test left queued runs out here, not in the next test's loop.
            Application.DoEvents();
            if (!thread.Join(timeout))
            {
                // A script left running would find and work the next test's forms.
                Exception stuck = failure ?? new TimeoutException("The loop ended while the script still waited on it.");
                thread.Abort();
                thread.Join(timeout);
                failure = stuck;
            }
            // Forms that refused to close when the loop was ended from outside.
            foreach (Form form in OpenForms())
            {
                form.Dispose();
            }
            loop.Dispose();
            if (failure != null)
            {
                throw new Exception("UI script failed: " + failure.Message, failure);
            }
        }

        /// <summary>
        /// Runs one form as the program's main form.
        /// </summary>
        public static void RunForm(Func<Form> create, Action<Ui> script)
        {
            Run(() => Application.Run(create()), script);
        }

        /// <summary>
        /// Runs one form as a dialog over a plain main form, as the add-site wizard's steps run over the sites homepage.
        /// </summary>
        public static void RunDialog(Func<Form> create, Action<Ui> script)
        {
            RunForm(() => new Form(), ui =>
            {
                Form host = ui.WaitForForm("Form");
                ui.Do(host, () => create().ShowDialog(host));
                script(ui);
            });
        }

        /// <summary>
        /// Waits until no thread-pool thread but the caller's is busy. A worker of the program's forms left
        /// running acts in the next test's folder, or in Mono's shutdown after the last test, which then
        /// hangs or crashes. Its calls into forms that are hidden but not yet disposed are run here.
        /// </summary>
        public static void WaitForThreadPool()
        {
            int iOwn = Thread.CurrentThread.IsThreadPoolThread ? 1 : 0;
            new Ui().WaitUntil(() =>
            {
                Application.DoEvents();
                return fnBusyPoolThreads() <= iOwn;
            }, "the work left on the thread pool");
        }

        private static int fnBusyPoolThreads()
        {
            int iMax, iAvailable, iPorts;
            ThreadPool.GetMaxThreads(out iMax, out iPorts);
            ThreadPool.GetAvailableThreads(out iAvailable, out iPorts);
            return iMax - iAvailable;
        }

        public static Form[] OpenForms()
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException) when (i < 20)
                {
                    Thread.Sleep(20);
                }
            }
        }

        public Form WaitForForm(string strTypeName)
        {
            Form form = null;
            // Mono's Form raises Shown after Load; its field shown_raised tells that both ran.
            FieldInfo shown = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);
            WaitUntil(() => (form = OpenForms().LastOrDefault(f => f.GetType().Name == strTypeName && f.IsHandleCreated && f.Visible)) != null && Get(form, () => (bool)shown.GetValue(form)), "form " + strTypeName);
            return form;
        }

        public void WaitUntil(Func<bool> condition, string strWhat)
        {
            DateTime end = DateTime.Now + timeout;
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("Waited for " + strWhat + "; open: " + string.Join(", ", OpenForms().Select(f => f.GetType().Name + (f.Visible ? "" : "(hidden)"))));
                }
                Thread.Sleep(50);
            }
        }

        public T Get<T>(Form form, Func<T> read)
        {
            return (T)form.Invoke(read);
        }

        public void Do(Form form, Action action)
        {
            form.BeginInvoke(action);
        }

        public Control Find(Form form, string strName)
        {
            return Get(form, () => form.Controls.Find(strName, true).First());
        }

        public string Text(Form form, string strName)
        {
            Control control = Find(form, strName);
            return Get(form, () => control.Text);
        }

        public bool Enabled(Form form, string strName)
        {
            Control control = Find(form, strName);
            return Get(form, () => control.Enabled && control.Visible);
        }

        /// <summary>
        /// Clicks a button (or raises Click on any control) without waiting for what it does.
        /// </summary>
        public void Click(Form form, string strName)
        {
            Control control = Find(form, strName);
            Do(form, () =>
            {
                if (control is Button button)
                {
                    button.PerformClick();
                }
                else
                {
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
                }
            });
        }

        /// <summary>
        /// Raises Leave on a control, as moving the focus away from it does.
        /// </summary>
        public void Leave(Form form, string strName)
        {
            Control control = Find(form, strName);
            Do(form, () => typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
        }

        /// <summary>
        /// Clicks the (first) link of a LinkLabel without waiting for what it does.
        /// </summary>
        public void ClickLink(Form form, string strName)
        {
            LinkLabel label = (LinkLabel)Find(form, strName);
            Do(form, () => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) }));
        }

        /// <summary>
        /// Raises Activated on a form, as the window manager does when the form becomes the active window
        /// (Xvfb has none).
        /// </summary>
        public void Activate(Form form)
        {
            Do(form, () => typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty }));
        }

        /// <summary>
        /// Waits until none of the form's BackgroundWorker fields is busy, so that no worker of the form
        /// outlives the test (a worker reaching a closed form would touch it from its own thread).
        /// </summary>
        public void WaitForWorkers(Form form)
        {
            BackgroundWorker[] workers = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(BackgroundWorker)).Select(f => (BackgroundWorker)f.GetValue(form)).Where(w => w != null).ToArray();
            WaitUntil(() => workers.All(w => !w.IsBusy), "the workers of " + form.GetType().Name);
        }

        public void SetText(Form form, string strName, string strText)
        {
            Control control = Find(form, strName);
            Get(form, () => control.Text = strText);
        }

        /// <summary>
        /// Types into a text box as a person does, without waiting for what it does: focus enters
        /// the box, the text is put in, a key goes up and focus leaves.
        /// </summary>
        public void Type(Form form, string strName, string strText)
        {
            Control control = Find(form, strName);
            Do(form, () =>
            {
                fnRaise(control, "OnEnter", EventArgs.Empty);
                control.Text = strText;
                fnRaise(control, "OnKeyUp", new KeyEventArgs(Keys.End));
                fnRaise(control, "OnLeave", EventArgs.Empty);
            });
        }

        private static void fnRaise(Control control, string strMethod, EventArgs e)
        {
            typeof(Control).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Waits for a message box, answers it and returns its text.
        /// </summary>
        public string AnswerMessageBox(DialogResult result)
        {
            Form box = null;
            WaitUntil(() => (box = OpenForms().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && f.Visible)) != null, "a message box");
            string strText = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            Do(box, () => box.DialogResult = result);
            WaitUntil(() => !OpenForms().Contains(box), "the message box to close");
            return strText;
        }

        /// <summary>
        /// Posts the quit to the loop's own window. Application.Exit posts it to the main form's window,
        /// and once that window is gone the quit is dropped.
        /// </summary>
        private static void fnPostQuit(Control loop)
        {
            Assembly winforms = typeof(Control).Assembly;
            Type msg = winforms.GetType("System.Windows.Forms.Msg");
            winforms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                .Invoke(null, new object[] { loop.Handle, Enum.ToObject(msg, 0x12), IntPtr.Zero, IntPtr.Zero });
        }

        private static void fnCloseDialogs()
        {
            // Mono's main loop never sees the quit of an Application.Exit made while a modal form
            // runs, so the modal forms are closed first, from the top, each until its ShowDialog
            // has returned.
            Form modal;
            while ((modal = OpenForms().LastOrDefault(f => f.IsHandleCreated && f.Modal)) != null)
            {
                try
                {
                    modal.Invoke(new Action(modal.Close));
                }
                catch (Exception)
                {
                    break;
                }
                DateTime end = DateTime.Now.AddSeconds(10);
                while (modal.Modal && DateTime.Now < end)
                {
                    Thread.Sleep(20);
                }
                if (modal.Modal)
                {
                    break;
                }
            }
        }
    }
}
