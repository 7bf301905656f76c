using System;
using System.Linq;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using DOCXMigrator;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DOCXMigrator.Tests
{
    /// <summary>
    /// The main window as the program builds it, with its private members reached by name.
    /// </summary>
    internal sealed class Window : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public readonly MainWindow Form = new MainWindow();

        public T Get<T>(string name)
        {
            return (T)typeof(MainWindow).GetField(name, Members).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(MainWindow).GetField(name, Members).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            try
            {
                return typeof(MainWindow).GetMethod(name, Members).Invoke(Form, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 100 };
        private string[] answer;

        /// <summary>
        /// From now on answers each dialog the window opens, as a user would: a folder dialog with the
        /// first path, a file dialog with all the paths, and closes a message box. With no paths, stops answering.
        /// </summary>
        public void Answer(params string[] paths)
        {
            answer = paths;
            answerer.Tick -= AnswerDialogs;
            answerer.Tick += AnswerDialogs;
            answerer.Enabled = paths.Length > 0;
        }

        /// <summary>
        /// Runs the window's events until done says so, for 20 seconds at the most.
        /// </summary>
        public void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal && !form.IsDisposed).ToArray())
                dialog.BeginInvoke(new Action(() => AnswerDialog(dialog)));
        }

        private void AnswerDialog(Form dialog)
        {
            if (dialog.IsDisposed || !dialog.Visible)
                return;
            // Mono's file and folder dialogs are forms that hold their dialog in the field "owner".
            FieldInfo owner = dialog.GetType().GetField("owner", Members);
            CommonDialog common = owner == null ? null : owner.GetValue(dialog) as CommonDialog;
            if (common == null)
            {
                dialog.Close();
                return;
            }
            FolderBrowserDialog folder = common as FolderBrowserDialog;
            if (folder != null)
                folder.SelectedPath = answer[0];
            else
                dialog.Controls.OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) && box.DropDownStyle == ComboBoxStyle.DropDown)
                    .Text = "\"" + string.Join("\" \"", answer) + "\"";
            dialog.Controls.OfType<Button>().First(button => button.Text == (folder != null ? "OK" : "Open")).PerformClick();
        }

        public void Dispose()
        {
            answerer.Dispose();
            Form.Dispose();
        }
    }
}
