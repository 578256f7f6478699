/*
 * Checks the extra dialogs the search form opens: the mail viewer on a double-click, the licence
 * prompt when saving, and the export flow. Each test starts from Found, which checks the Inbox
 * node and sets a recipient filter so that four rows are listed. It then asserts which dialogs
 * appear and in what order, driving a dialog from a callback while it is shown where needed.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class DialogTests
    {
        /// <summary>Opens the dialog with the four Inbox mails listed.</summary>
        private static CalvaZa.SearchMails Found()
        {
            var form = Ui.Open();
            Ui.Node(form, "Inbox").Checked = true;
            Ui.Get<TextBox>(form, "TO").Text = "example.com";
            // Stops early if the sample data changes, since the tests below index rows 0 to 3.
            Assert.Equal(new[] { "4 Messages Found!" }, Ui.Search(form));
            return form;
        }

        [Fact]
        public void DoubleClickShowsThatRowsMail()
        {
            using (var form = Found())
            {
                ListView list = Ui.Get<ListView>(form, "mailList");
                // Selection is kept by the list's window.
                list.Handle.ToString();
                // Row 1 is selected rather than row 0, so the viewer has to show the clicked row
                // and not simply the first; its date box must match that row's listed date
                // exactly.
                list.Items[1].Selected = true;
                string[] shown = null;
                var dialogs = Ui.Dialogs(() => Ui.Raise(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0)),
                    mail => shown = mail.Controls.OfType<TextBox>().Select(box => box.Text).ToArray());
                Assert.Equal(new[] { "Mail" }, dialogs);
                Assert.Equal(new[]
                {
                    "Carol King<carol.king@example.com>", "ann.lee@example.com; dave.moss@example.com", "RE: Lunch on Friday",
                    Ui.Rows(form)[1][4], "Friday at noon suits me."
                }, shown);
            }
        }

        [Fact]
        public void SaveAsMsgNeedsAnActivatedLicence()
        {
            using (var form = Found())
            {
                Ui.Get<ListView>(form, "mailList").Items[0].Selected = true;
                var save = Ui.Get<ToolStripMenuItem>(form, "saveAsMSGToolStripMenuItem");
                Assert.Equal(new[] { "ActivateNow" }, Ui.Dialogs(save.PerformClick));
            }
        }

        [Fact]
        public void ExportsExactlyTheCheckedRowsBehindTheLicence()
        {
            using (var form = Found())
            {
                // With nothing checked, the first click only warns and never reaches the export
                // dialog.
                Assert.Equal(new[] { "Please Select Atleast One Message To Export!" }, Ui.Dialogs(() => Ui.Click(form, "btnExport")));

                ListView list = Ui.Get<ListView>(form, "mailList");
                // Rows 0 and 3 are checked, so the export list must hold exactly their two
                // subjects, in list order.
                list.Items[0].Checked = true;
                list.Items[3].Checked = true;
                string[] listed = null;
                var dialogs = Ui.Dialogs(() => Ui.Click(form, "btnExport"), dialog =>
                {
                    if (dialog is CalvaZa.ExportSelected)
                    {
                        listed = dialog.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                        dialog.Controls.OfType<Button>().Single(button => button.Text == "Export").PerformClick();
                    }
                });
                // Pressing Export inside ExportSelected leads straight to ActivateNow, so nothing
                // is written without a licence.
                Assert.Equal(new[] { "ExportSelected", "ActivateNow" }, dialogs);
                Assert.Equal(new[] { "Quarterly report", "Holiday plans" }, listed);
            }
        }
    }
}
