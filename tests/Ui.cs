using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// One STA thread with a message loop, on which the tests create and drive the forms.
    /// </summary>
    static class Ui
    {
        private static Control sInvoker;

        static Ui()
        {
            // The thread must not touch this class's statics before the constructor ends.
            ManualResetEvent ready = new ManualResetEvent(false);
            Control invoker = null;
            Thread thread = new Thread(() =>
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                invoker = new Control();
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            sInvoker = invoker;
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)sInvoker.Invoke(func);
        }

        public static void Run(Action action)
        {
            sInvoker.Invoke(action);
        }

        /// <summary>
        /// Creates and shows a form on the UI thread, as Program does with Form1.
        /// </summary>
        public static T Show<T>(Func<T> create) where T : Form
        {
            return Run(() => { T form = create(); form.Show(); return form; });
        }

        /// <summary>
        /// Reads a field, also one declared private in a base class (FileDialog's controls).
        /// </summary>
        public static T Get<T>(object owner, string field)
        {
            Type type = owner.GetType();
            while (type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null && type.BaseType != null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Raises a control's Click (or MouseUp) as a user's click does. It is posted, so a modal
        /// dialog the click opens does not block the test.
        /// </summary>
        public static void Click(object owner, string control, bool mouseUp = false)
        {
            Control target = Get<Control>(owner, control);
            sInvoker.BeginInvoke((Action)(() =>
            {
                if (mouseUp)
                {
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                }
                else
                {
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { EventArgs.Empty });
                }
            }));
        }

        /// <summary>
        /// Clicks a context menu item.
        /// </summary>
        public static void ClickMenu(object owner, string item)
        {
            ToolStripItem target = Get<ToolStripItem>(owner, item);
            sInvoker.BeginInvoke((Action)(() => target.PerformClick()));
        }

        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (Run(condition))
                {
                    return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        /// <summary>
        /// Waits for an open form of type T (or whose type name is typeName) and returns it.
        /// </summary>
        public static Form WaitForm(string typeName, int timeoutMs = 10000)
        {
            Form found = null;
            Assert.True(WaitUntil(() => (found = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().FullName.EndsWith(typeName) && f.Visible)) != null, timeoutMs), "no " + typeName);
            return found;
        }

        /// <summary>
        /// Waits for a message box, answers it with result and returns its text.
        /// </summary>
        public static string AnswerMessageBox(DialogResult result = DialogResult.OK, int timeoutMs = 10000)
        {
            Form box = WaitForm("MessageBoxForm", timeoutMs);
            return Run(() =>
            {
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.DialogResult = result;
                return text;
            });
        }

        /// <summary>
        /// True when no message box is open.
        /// </summary>
        public static bool NoMessageBox()
        {
            return Run(() => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"));
        }

        /// <summary>
        /// Answers an open or save file dialog with the given file name. The button's click is
        /// posted, so a message box it opens (overwrite prompt) does not block the test.
        /// </summary>
        public static void AnswerFileDialog(string fileName)
        {
            Form dialog = WaitForm("DialogForm");
            Button button = Run(() =>
            {
                object owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                // Mono's dialog opens in the last folder it used, which may be gone since: its
                // Open/Save then fails, so go to the file's folder first.
                typeof(FileDialog).GetMethod("SetFileAndDirectory", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { fileName });
                Get<ComboBox>(owner, "fileNameComboBox").Text = fileName;
                return Get<Button>(owner, "openSaveButton");
            });
            sInvoker.BeginInvoke((Action)(() => button.PerformClick()));
        }

        /// <summary>
        /// Sets the simulated reader's module type and tags; null unsets them.
        /// </summary>
        public static void SetReader(string module, string tags)
        {
            Environment.SetEnvironmentVariable("UHF_STUB_MODULE", module);
            Environment.SetEnvironmentVariable("UHF_STUB_TAGS", tags);
        }

        /// <summary>
        /// Clicks Form1's Connect and waits for its status line to report the connection.
        /// </summary>
        public static void Connect(Form1 form)
        {
            Click(form, "mBtnConnect");
            Assert.True(WaitUntil(() => Get<Label>(form, "mLabStatus").Text == "Connect Successful!"));
        }

        public static void Close(Form form)
        {
            Run(() => form.Close());
        }
    }
}
