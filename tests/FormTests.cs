/*
 * Exercises the search form's own controls: stopping a running search, resetting with New Search,
 * the select-all checkbox, check cascading in the folder tree, the radio options that each enable
 * one input, and Cancel. Each test opens a fresh form and drives it from the test thread, pumping
 * messages itself wherever the form works asynchronously.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class FormTests
    {
        [Fact]
        public void StopEndsTheSearchAndShowsTheCountSoFar()
        {
            using (var form = Ui.Open())
            {
                Ui.Node(form, "Ann Lee's Mail").Checked = true;
                Ui.Get<RadioButton>(form, "receivedAfter").Checked = true;
                Ui.Get<DateTimePicker>(form, "dateTimeAfter").Value = new DateTime(2000, 1, 1);
                ListView list = Ui.Get<ListView>(form, "mailList");
                int found = 0;
                var shown = new System.Collections.Generic.List<string>();
                // Queued behind the search's own row additions, this presses Stop once a row is listed.
                MethodInvoker stopAfterARow = null;
                stopAfterARow = () =>
                {
                    // Rescheduling rather than blocking leaves the UI thread free to process the
                    // search's pending row additions.
                    if (list.Items.Count == 0)
                    {
                        form.BeginInvoke(stopAfterARow);
                        return;
                    }
                    // The count is taken before Stop is clicked, so the expected dialog text
                    // matches what was listed at that moment.
                    found = list.Items.Count;
                    shown = Ui.Dialogs(() => Ui.Click(form, "buttonStop"));
                };
                Ui.Click(form, "buttonSearch");
                // A second search can't start while this one runs.
                Assert.False(Ui.Get<Button>(form, "buttonSearch").Enabled);
                form.BeginInvoke(stopAfterARow);
                Thread search = Ui.Get<Thread>(form, "searchThread");
                // Pumps messages for up to about five seconds (500 passes of 10 ms); without
                // DoEvents the queued delegate would never run on this thread.
                for (int wait = 0; wait < 500 && search.IsAlive; wait++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.False(search.IsAlive);
                // The count varies with timing, so any value from the first listed row up to five
                // is accepted.
                Assert.InRange(list.Items.Count, 1, 5);
                Assert.Equal(new[] { found + " Messages Found!" }, shown);
                // Stopping must re-enable the Search button that stayed disabled while the thread
                // ran.
                Assert.True(Ui.Get<Button>(form, "buttonSearch").Enabled);
            }
        }

        [Fact]
        public void NewSearchClearsCriteriaRowsAndChecks()
        {
            using (var form = Ui.Open())
            {
                Ui.Node(form, "Ann Lee's Mail").Checked = true;
                Ui.Get<TextBox>(form, "TO").Text = "ann";
                Ui.Search(form);
                Ui.Get<TextBox>(form, "From").Text = "bob";
                Ui.Get<TextBox>(form, "Subject").Text = "plans";
                Ui.Get<DateTimePicker>(form, "dateTimeOn").Value = new DateTime(2020, 1, 1);
                // Rows and every criterion are filled, so the reset has something to clear in each
                // area.
                Assert.NotEmpty(Ui.Rows(form));

                Ui.Click(form, "buttonNewSearch");
                Assert.All(new[] { "TO", "From", "Subject" }, box => Assert.Equal("", Ui.Get<TextBox>(form, box).Text));
                // The picker must be back at today; only the date part is compared, so the time of
                // day doesn't matter.
                Assert.Equal(DateTime.Today, Ui.Get<DateTimePicker>(form, "dateTimeOn").Value.Date);
                Assert.Empty(Ui.Rows(form));
                // Nodes at every depth are checked, not only the roots.
                Assert.DoesNotContain(Ui.All(Ui.Get<TreeView>(form, "treeViewSearch").Nodes), node => node.Checked);
            }
        }

        [Fact]
        public void SelectAllChecksAndUnchecksEveryRow()
        {
            using (var form = Ui.Open())
            {
                Ui.Node(form, "Inbox").Checked = true;
                Ui.Get<TextBox>(form, "TO").Text = "ann";
                Ui.Search(form);
                ListView list = Ui.Get<ListView>(form, "mailList");
                CheckBox selectAll = Ui.Get<CheckBox>(form, "checkBoxSelectAll");

                selectAll.Checked = true;
                // Three rows match this filter, so Select All must check all three, and clearing
                // it must uncheck all of them.
                Assert.Equal(3, list.CheckedItems.Count);
                Assert.All(list.Items.Cast<ListViewItem>(), item => Assert.True(item.Checked));
                selectAll.Checked = false;
                Assert.Empty(list.CheckedItems);
            }
        }

        [Fact]
        public void CheckingANodeChecksItsSubtree()
        {
            using (var form = Ui.Open())
            {
                TreeNode mail = Ui.Node(form, "Ann Lee's Mail");
                mail.Checked = true;
                Assert.All(mail.Nodes.Cast<TreeNode>(), node => Assert.True(node.Checked));
                // A node under the other root stays unchecked, so the cascade reaches only the
                // checked node's own subtree.
                Assert.False(Ui.Node(form, "Journal").Checked);
                mail.Checked = false;
                Assert.All(mail.Nodes.Cast<TreeNode>(), node => Assert.False(node.Checked));
            }
        }

        [Fact]
        public void EachOptionEnablesOnlyItsOwnInput()
        {
            using (var form = Ui.Open())
            {
                var inputs = new[] { "TO", "From", "Subject", "dateTimeBefore", "dateTimeAfter", "dateTimeOn" };
                var options = new[] { "radioButtonTo", "radioButtonFrom", "radioButtonSubject", "receivedBefore", "receivedAfter", "receivedOn", "hasAttachments" };
                // Options are walked from last to first, and after each one only the input at the
                // same index may be enabled; the last option has no input, so all six must then be
                // disabled. For example, i = 1 (radioButtonFrom) expects only From enabled.
                for (int i = options.Length - 1; i >= 0; i--)
                {
                    Ui.Get<RadioButton>(form, options[i]).Checked = true;
                    Assert.Equal(inputs.Select((input, j) => j == i), inputs.Select(input => Ui.Get<Control>(form, input).Enabled));
                }
            }
        }

        [Fact]
        public void CancelClosesTheDialogWithCancel()
        {
            using (var form = Ui.Open())
            {
                // The click is queued so that it runs once ShowDialog's modal loop is pumping
                // messages; the dialog is expected to return Cancel.
                form.BeginInvoke(new MethodInvoker(() => Ui.Raise(Ui.Get<Button>(form, "btnCancel"), "OnClick", EventArgs.Empty)));
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
            }
        }
    }
}
