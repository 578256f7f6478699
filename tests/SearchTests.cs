/*
 * Checks searching over the sample databases: how the folder tree is built, each criterion
 * (recipient, sender, subject, delivery date, attachments), the non-mail views, and the prompts
 * for a missing location or criterion. Every test opens a fresh form, checks tree nodes, sets one
 * criterion, runs a search and compares the listed rows column by column: a blank first column,
 * then sender, recipients, subject and date.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MailsDaddy;
using Xunit;

namespace Tests
{
    public class SearchTests
    {
        [Fact]
        public void OpensEachDatabaseWithItsViews()
        {
            using (var form = Ui.Open())
            {
                TreeView tree = Ui.Get<TreeView>(form, "treeViewSearch");
                Assert.Equal(" Search Mail(s)", form.Text);
                // Roots are compared by their display Text, but child views by Name.
                Assert.Equal(new[] { "Ann Lee's Mail", "Ann Lee's Journal" }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
                Assert.Equal(new[] { "Inbox", "Calendar", "To do's" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Name));
                Assert.True(tree.Nodes[0].IsExpanded);
                // The first database opens expanded, and each view node's Tag holds an NSFInfo
                // whose File names its source file.
                Assert.EndsWith("notebook.nsf", ((NSFInfo)tree.Nodes[1].Nodes[0].Tag).File);
            }
        }

        [Fact]
        public void SearchesByRecipientIgnoringCaseAgainAndAgain()
        {
            using (var form = Ui.Open())
            {
                Ui.Node(form, "Inbox").Checked = true;
                Ui.Get<TextBox>(form, "TO").Text = "DAVE";
                // Upper-case input matches a lower-case address, so the match ignores case.
                Assert.Equal(new[] { "1 Messages Found!" }, Ui.Search(form));
                Assert.Equal(new[] { "", "Carol King<carol.king@example.com>", "ann.lee@example.com; dave.moss@example.com", "RE: Lunch on Friday" }, Ui.Rows(form).Single().Take(4));

                // A second search on the same form replaces the earlier rows, so a miss leaves the
                // list empty instead of keeping the last hit.
                Ui.Get<TextBox>(form, "TO").Text = "nobody";
                Assert.Equal(new[] { "No Results Found!" }, Ui.Search(form));
                Assert.Empty(Ui.Rows(form));
            }
        }

        [Fact]
        public void SearchesBySenderNameElseAddress()
        {
            using (var form = Ui.Open())
            {
                Ui.Node(form, "Inbox").Checked = true;
                Ui.Get<RadioButton>(form, "radioButtonFrom").Checked = true;
                Ui.Get<TextBox>(form, "From").Text = "bob";
                Ui.Search(form);
                Assert.Equal(new[] { "Quarterly report", "Holiday plans" }, Ui.Rows(form).Select(row => row[3]));

                // 'bob' matched by name, while 'news@' can only match the sender's address part.
                Ui.Get<TextBox>(form, "From").Text = "news@";
                Ui.Search(form);
                Assert.Equal("Newsletter March", Ui.Rows(form).Single()[3]);
            }
        }

        [Fact]
        public void SearchesBySubject()
        {
            using (var form = Ui.Open())
            {
                Ui.Node(form, "Inbox").Checked = true;
                Ui.Get<RadioButton>(form, "radioButtonSubject").Checked = true;
                Ui.Get<TextBox>(form, "Subject").Text = "lunch";
                Ui.Search(form);
                Assert.Equal("RE: Lunch on Friday", Ui.Rows(form).Single()[3]);
            }
        }

        [Fact]
        public void SearchesByDeliveryDateWithReadIcons()
        {
            using (var form = Ui.Open())
            {
                Ui.Node(form, "Inbox").Checked = true;
                Ui.Get<RadioButton>(form, "receivedBefore").Checked = true;
                // Only one Inbox message falls before this cutoff, and the after search returns
                // the other three, so each message lands on exactly one side.
                Ui.Get<DateTimePicker>(form, "dateTimeBefore").Value = new DateTime(2026, 3, 5);
                Ui.Search(form);
                Assert.Equal(new[] { "Quarterly report" }, Ui.Rows(form).Select(row => row[3]));

                Ui.Get<RadioButton>(form, "receivedAfter").Checked = true;
                Ui.Get<DateTimePicker>(form, "dateTimeAfter").Value = new DateTime(2026, 3, 5);
                Ui.Search(form);
                Assert.Equal(new[] { "RE: Lunch on Friday", "Newsletter March", "Holiday plans" }, Ui.Rows(form).Select(row => row[3]));
                // Read, unread (its date from PostedDate), unread with an attachment.
                Assert.Equal(new[] { 0, 2, 3 }, Ui.Get<ListView>(form, "mailList").Items.Cast<ListViewItem>().Select(item => item.ImageIndex));
                // Row 1's exact date and time are compared, so any change in which field feeds the
                // date column, or in its format, shows up here.
                Assert.Equal(Ui.Shown(new DateTime(2026, 3, 10, 23, 30, 0)), Ui.Rows(form)[1][4]);

                Ui.Get<RadioButton>(form, "receivedOn").Checked = true;
                // A noon time on the On picker still matches both messages of that day, so only
                // the date part decides.
                Ui.Get<DateTimePicker>(form, "dateTimeOn").Value = new DateTime(2026, 3, 10, 12, 0, 0);
                Ui.Search(form);
                Assert.Equal(new[] { "RE: Lunch on Friday", "Newsletter March" }, Ui.Rows(form).Select(row => row[3]));
            }
        }

        [Fact]
        public void FindsOnlyMessagesWithAttachments()
        {
            using (var form = Ui.Open())
            {
                Ui.Node(form, "Inbox").Checked = true;
                Ui.Get<RadioButton>(form, "hasAttachments").Checked = true;
                Assert.Equal(new[] { "2 Messages Found!" }, Ui.Search(form));
                Assert.Equal(new[] { "Quarterly report", "Holiday plans" }, Ui.Rows(form).Select(row => row[3]));
                // Index 1 and index 3 both mark attachments and differ only in read state, using
                // the same icon set as the date test.
                Assert.Equal(new[] { 1, 3 }, Ui.Get<ListView>(form, "mailList").Items.Cast<ListViewItem>().Select(item => item.ImageIndex));
            }
        }

        [Fact]
        public void ListsCalendarJournalAndToDoEntries()
        {
            using (var form = Ui.Open())
            {
                Ui.Node(form, "Calendar").Checked = true;
                Ui.Node(form, "To do's").Checked = true;
                Ui.Node(form, "Journal").Checked = true;
                Ui.Get<RadioButton>(form, "receivedAfter").Checked = true;
                Ui.Get<DateTimePicker>(form, "dateTimeAfter").Value = new DateTime(2000, 1, 1);
                Ui.Search(form);
                // Calendar, to-do and journal entries fill the same columns; where no address
                // exists the sender shows as name<name>, and the journal entry with no people
                // gives '<>' and an empty recipient column.
                Assert.Equal(new[]
                {
                    new[] { "", "Carol King<Carol King>", "Ann Lee; Dave Moss", "Project meeting", Ui.Shown(new DateTime(2026, 3, 12, 10, 0, 0)) },
                    new[] { "", "Ann Lee<Ann Lee>", "Dave Moss", "Send the slides", Ui.Shown(new DateTime(2026, 3, 20, 17, 0, 0)) },
                    new[] { "", "<>", "", "Ideas for spring", Ui.Shown(new DateTime(2026, 3, 15, 20, 0, 0)) },
                }, Ui.Rows(form));
            }
        }

        [Fact]
        public void AsksForAFolderThenForCriteriaAndStillSearches()
        {
            using (var form = Ui.Open())
            {
                // With no node checked, the search stops at the location prompt before any
                // criterion is looked at.
                Assert.Equal(new[] { "Please Select A Location In The TreeView Shown In Left Pane To Search!" }, Ui.Search(form));

                Ui.Node(form, "Inbox").Checked = true;
                Assert.Equal(new[] { "Please Select A Search Criteria!" }, Ui.Search(form));
                // A rejected search never starts, so Stop stays disabled.
                Assert.False(Ui.Get<Button>(form, "buttonStop").Enabled);

                Ui.Get<TextBox>(form, "TO").Text = "team";
                // Filling the TO box alone, with no option clicked, is enough for the search to
                // run.
                Assert.Equal(new[] { "1 Messages Found!" }, Ui.Search(form));
                Assert.Equal("Holiday plans", Ui.Rows(form).Single()[3]);
            }
        }
    }
}
