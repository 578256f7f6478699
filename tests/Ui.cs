using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalvaZa;
using Xunit;

// Every test drives forms on an X display; one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives SearchMails as the start builds it, on the sample databases of stubs/.
    /// </summary>
    static class Ui
    {
        public static SearchMails Open()
        {
            string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample");
            SearchMails form = new SearchMails(Program.BuildTree(new[] { Path.Combine(sample, "mail.nsf"), Path.Combine(sample, "notebook.nsf") }), true);
            // Its window is made but not shown: painting it here while the search thread paints its
            // own message box corrupts Mono's drawing library now and then.
            form.Handle.ToString();
            return form;
        }

        /// <summary>A private field of the form, such as one of its controls.</summary>
        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Raises a control's event as a user's action would, through its protected On... method.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public static TreeNode Node(SearchMails form, string text)
        {
            return All(Get<TreeView>(form, "treeViewSearch").Nodes).First(node => node.Text == text);
        }

        public static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(node => new[] { node }.Concat(All(node.Nodes)));
        }

        /// <summary>The rows of the result list, each as its cells' texts.</summary>
        public static List<string[]> Rows(SearchMails form)
        {
            return Get<ListView>(form, "mailList").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text).ToArray()).ToList();
        }

        /// <summary>Clicks a button of the hidden dialog, as PerformClick does on a shown one.</summary>
        public static void Click(SearchMails form, string name)
        {
            Button button = Get<Button>(form, name);
            if (button.Enabled)
            {
                Raise(button, "OnClick", EventArgs.Empty);
            }
        }

        /// <summary>A date as the result list shows it.</summary>
        public static string Shown(DateTime date)
        {
            return date.ToLongDateString() + " " + date.ToLongTimeString();
        }

        /// <summary>
        /// Runs act; every form that opens meanwhile is handed to onDialog and then closed. Gives the
        /// text of each message box and the type name of each other form, in the order they opened.
        /// </summary>
        public static List<string> Dialogs(Action act, Action<Form> onDialog = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(handled.Add).ToList())
                    {
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.GetType().Name);
                        // Run in the dialog's own loop (a search's message box belongs to the search
                        // thread), where a dialog that onDialog opens is handled by the next tick.
                        dialog.BeginInvoke(new MethodInvoker(() =>
                        {
                            onDialog?.Invoke(dialog);
                            dialog.Close();
                        }));
                    }
                };
                timer.Start();
                act();
            }
            return seen;
        }

        /// <summary>Clicks Search and waits for the search to end; gives the messages shown.</summary>
        public static List<string> Search(SearchMails form)
        {
            return Dialogs(() =>
            {
                Click(form, "buttonSearch");
                Thread search = Get<Thread>(form, "searchThread");
                while (search.IsAlive)
                {
                    Application.DoEvents();
                    Thread.Sleep(5);
                }
            });
        }
    }
}
