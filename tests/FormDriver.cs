using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Velbevan.XDSLink.TreeXMLSvr;

namespace Tests
{
    /// <summary>
    /// Runs steps on the UI thread from a timer while a modal dialog or message box is up, so no
    /// test waits on a window. A step returning false is tried again on a later tick; after ten
    /// seconds every open form is closed and disposing the driver fails the test, so a stuck test
    /// fails instead of hanging.
    /// </summary>
    public class FormDriver : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly List<Func<bool>> steps = new List<Func<bool>>();
        private int next, ticks;
        private bool timedOut;
        public readonly List<string> MessageBoxes = new List<string>();

        public FormDriver(params Func<FormDriver, bool>[] script)
        {
            steps.AddRange(script.Select(s => (Func<bool>)(() => s(this))));
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            if (++ticks > 200)
            {
                timer.Stop();
                timedOut = true;
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                return;
            }
            if (next >= steps.Count)
                return;
            int step = next++;
            if (!steps[step]())
                next = step;
        }

        public FormTreeView Dialog
        {
            get { return Application.OpenForms.OfType<FormTreeView>().LastOrDefault(f => f.Visible); }
        }

        public static T Field<T>(FormTreeView form, string name)
        {
            return (T)typeof(FormTreeView).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static TreeView Tree(FormTreeView form)
        {
            return Field<TreeView>(form, "tvFolders");
        }

        /// <summary>Clicks the form's button after this tick: Mono fires no tick while one runs, so a
        /// message box the click opens could not be closed from inside it.</summary>
        public static void Click(FormTreeView form, string button)
        {
            Button target = Field<Button>(form, button);
            form.BeginInvoke((MethodInvoker)target.PerformClick);
        }

        /// <summary>The texts of the nodes under node, in the tree's order.</summary>
        public static string[] Texts(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>Clicks the button of the message box with the caption given, once it is up, and
        /// records it.</summary>
        public bool CloseMessageBox(string caption)
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption);
            if (box == null)
                return false;
            MessageBoxes.Add(caption);
            Button button = box.Controls.OfType<Button>().First();
            box.BeginInvoke((MethodInvoker)button.PerformClick);
            return true;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            if (timedOut)
                throw new TimeoutException("A window was still open after ten seconds.");
        }
    }
}
