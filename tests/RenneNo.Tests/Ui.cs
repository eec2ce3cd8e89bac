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
                    fnExitApplication();
                }
            });
            thread.IsBackground = true;
            thread.Start();
            entry();
            thread.Join(timeout);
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
        /// Raises a form's Activated, which a window manager causes when the form gets the focus; Xvfb runs none.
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

        public static void fnExitApplication()
        {
            Form form = OpenForms().FirstOrDefault(f => f.IsHandleCreated);
            if (form != null)
            {
                try
                {
                    form.BeginInvoke(new Action(Application.Exit));
                }
                catch (Exception)
                {
                    // The form went away meanwhile; the loop is ending anyway.
                }
            }
        }
    }
}
