using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RENRILIA.Base.Base;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENRILIA.Base.ComLib.Tests
{
    /// <summary>
    /// What the host program does before it uses the library, and what a user does with the
    /// dialogs that the library opens.
    /// </summary>
    public abstract class Session : IDisposable
    {
        private readonly TextWriter stdout = Console.Out;
        private readonly StringWriter printed = new StringWriter();
        protected readonly Form host = new Form();

        protected Session()
        {
            Helper.memoryDB = new DataSet();
            Helper.memoryDB.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.xml"));
            Helper.branchID = "01";
            Helper.isPreviewBeforePrint = "";
            Helper.startupPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(Helper.startupPath, "Templates"));
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates")))
            {
                File.Copy(file, Path.Combine(Helper.startupPath, "Templates", Path.GetFileName(file)));
            }
            Console.SetOut(printed);
        }

        /// <summary>The lines that went to the printer since the last call.</summary>
        protected string[] TakePrinted()
        {
            string text = printed.ToString();
            printed.GetStringBuilder().Clear();
            return text.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        protected string TemplateFile(string name)
        {
            return Path.Combine(Helper.startupPath, "Templates", name);
        }

        /// <summary>Shows the control on the host form, so that it loads and its buttons click.</summary>
        protected T Show<T>(T control) where T : Control
        {
            host.Controls.Add(control);
            host.Show();
            return control;
        }

        /// <summary>Chooses a row of the template dialog's list.</summary>
        protected static void Choose(Form dialog, int row)
        {
            DataGridView list = ((frmTemplateSelectEdit)dialog).UGList;
            list.CurrentCell = list.Rows[row].Cells["TemplateDesc"];
        }

        protected static void Click(Control parent, string name)
        {
            ((Button)parent.Controls[name]).PerformClick();
        }

        /// <summary>Clicks the button, answering the modal forms that open.</summary>
        protected static void Press(Control parent, string name, params Action<Form>[] answers)
        {
            Answer(() => Click(parent, name), answers);
        }

        /// <summary>The text of a message box.</summary>
        protected static string Message(Form box)
        {
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
            return text;
        }

        /// <summary>
        /// Runs the action while answering the modal forms that open: each answer takes the next
        /// one, from the form's own message loop. Fails when fewer forms opened than there are
        /// answers, when an answer fails, or when a form opens that has none (it is closed).
        /// </summary>
        private static void Answer(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            HashSet<Form> answered = new HashSet<Form>();
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form top = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && form.Visible) top = form;
                }
                if (top == null || !answered.Add(top)) return;
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : null;
                top.BeginInvoke((MethodInvoker)delegate
                {
                    try
                    {
                        if (answer == null) throw new InvalidOperationException("Unexpected dialog: " + top.Text);
                        answer(top);
                    }
                    catch (Exception error)
                    {
                        failure = failure ?? error;
                        top.Close();
                    }
                });
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null) throw new Exception("A dialog was not answered as expected.", failure);
            Assert.Empty(queue);
        }

        public void Dispose()
        {
            Console.SetOut(stdout);
            host.Dispose();
            Directory.Delete(Helper.startupPath, true);
        }
    }
}
