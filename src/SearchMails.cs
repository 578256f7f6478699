/*
 * Searches the mail stores shown in a tree copied from the caller for items that match one
 * criterion, lists the hits, and lets the user open, export or save them as MSG.
 * buttonSearch_Click checks that something in the tree is checked and that a criterion is set,
 * then runs Search on a background thread. Search walks the root nodes and calls SearchMessages
 * recursively; that method opens each checked folder's view, converts every document with NSF,
 * tests it against the active criterion, and passes each match through Invoke to BuildList.
 * BuildList appends to searchResultList in the same order that rows are added to mailList, so a
 * row's index is its list index; the double-click, save and export handlers depend on this.
 * IsNodeSelected reports only through the shared Selected field, so callers reset that field
 * before each call and read it right after.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using TreeksLicensingLibrary2.EasyIntegration;
using Aspose.Email.Mapi;
using Domino;
using System.Text.RegularExpressions;
using MailsDaddy;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace CalvaZa
{
    public partial class SearchMails : Form
    {
        /// <summary>
        /// Set from the constructor's demo argument.
        /// </summary>
        public bool Demo { get; set; }
        /// <summary>
        /// Built in the constructor from the embedded license file;
        /// saveAsMSGToolStripMenuItem_Click reads MyLicense from it to decide whether saving is
        /// allowed.
        /// </summary>
        private TLLInterface tlli;
        public object RegexOptions { get; private set; }
        /// <summary>
        /// Reopened for every searched folder from the file named in that node's NSFInfo tag.
        /// </summary>
        private NotesDatabase NSFDatabase;
        /// <summary>
        /// Initialized once in the constructor; it opens databases and is handed to NSFUtility.
        /// </summary>
        private NotesSession session;
        /// <summary>
        /// Converts Notes documents into MapiMessage objects of the right kind (message, calendar
        /// item, note or task).
        /// </summary>
        private NSFUtility NSF;
        /// <summary>
        /// Holds the Name of the node being searched, which is used as the view name; an empty name
        /// means there is no view to open.
        /// </summary>
        private string folderId;
        /// <summary>
        /// Acts as the return value of IsNodeSelected, which only ever sets it to true;
        /// treeViewSearch_AfterCheck also sets it.
        /// </summary>
        bool Selected;
        /// <summary>
        /// Holds trimmed labels of nodes the user has checked, with no duplicates.
        /// </summary>
        List<string> CheckedNodeList;
        /// <summary>
        /// Matches in the order their rows were added to mailList, so row i of mailList is
        /// searchResultList[i]; Search clears it at the start of each run.
        /// </summary>
        List<MapiMessage> searchResultList;
        /// <summary>
        /// Trailing characters stripped from node labels, so "Inbox (12)" becomes "Inbox" and a
        /// label keeps the same key whatever count it shows.
        /// </summary>
        char[] countSuffixChars = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '(', ')', ' ' };
        private Thread searchThread;

        /// <summary>
        /// Receives the tree to search and the demo flag. Clone copies each root together with its
        /// subtree, so check marks set in this form stay on these copies.
        /// </summary>
        public SearchMails(TreeView tree, bool demo)
        {
            string licFile = CalvaZa.Properties.Resources.lotus_notes_to_outlook;
            string productID = "YOUR_PRODUCT_ID";
            // The license object is built before any UI exists, and only the save-as-MSG handler
            // consults it.
            tlli = new TLLInterface(licFile, productID, false);

            Selected = false;
            CheckedNodeList = new List<string>();
            searchResultList = new List<MapiMessage>();
            // Must run before the tree is filled, because it creates treeViewSearch.
            InitializeComponent();
            // The session is initialized once here and shared by every search for the lifetime of
            // the form.
            session = new NotesSession();
            session.Initialize("");
            Demo = demo;
            foreach (TreeNode node in tree.Nodes)
            {
                treeViewSearch.Nodes.Add((TreeNode)node.Clone());
            }
            // Assumes the copied tree has at least one root; an empty tree makes Nodes[0] throw.
            treeViewSearch.Nodes[0].Expand();
            // Built after Initialize so the converter gets a ready session.
            NSF = new NSFUtility(session);

        }

        private void SearchMails_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This Event Will Be Occures When user Will Double Clicks On The Message In The All Search Message List So Message Will Be Shown
        /// </summary>
        private void mailList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // MultiSelect is off, so at most one row is selected.
            if (mailList.SelectedItems.Count > 0)
            {
                int i = mailList.Items.IndexOf(mailList.SelectedItems[0]);
                // The bound check keeps a row that has no entry in searchResultList from indexing
                // past the end.
                if (i < searchResultList.Count)
                {
                    Mail objmail = new Mail(searchResultList[i]);
                    objmail.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("Please Select A File To Save!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// This Is The Search Button Event In Which Search Is Done By Selected Creteria In The Search.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            
            // Disabled first so a second click cannot start another thread; every early exit below
            // enables it again.
            buttonSearch.Enabled = false;
            // A new thread is made per click and kept in searchThread for Stop and New Search to
            // abort. Search stays disabled until it ends, so only one runs at a time, and it does not
            // keep the program alive once the dialog is closed.
            searchThread = new Thread(new ThreadStart(Search));
            searchThread.IsBackground = true;
            // A search leaves Selected as it found the last root node, so it is worked out afresh.
            Selected = false;
            // Any checked node at any depth under any root sets Selected.
            foreach (TreeNode node in treeViewSearch.Nodes)
            {
                IsNodeSelected(node);
            }
            if (Selected)
            {
                buttonStop.Enabled = true;
                // Text boxes count as a criterion when they are non-empty; the date and attachment
                // options count only when their radio button is checked.
                if (TO.Text == "" && From.Text == "" && Subject.Text == "" && !receivedBefore.Checked && !receivedAfter.Checked && !receivedOn.Checked && !hasAttachments.Checked)
                {
                    MessageBox.Show("Please Select A Search Criteria!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    buttonSearch.Enabled = true;
                    // Stop was enabled just above, so it is disabled again when nothing is
                    // started.
                    buttonStop.Enabled = false;
                }
                else
                {
                    // From here Search owns the buttons and enables Search again when it finishes.
                    searchThread.Start();
                }
            }
            else
            {
                MessageBox.Show("Please Select A Location In The TreeView Shown In Left Pane To Search!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                buttonSearch.Enabled = true;
            }
        }

        public void Search()
        {
            try
            {
                // Controls belong to the UI thread, so this worker thread changes them only
                // through Invoke.
                this.Invoke(new MethodInvoker(() =>
                {
                     mailList.Items.Clear();
                     SearchImage.Visible = true;
                }));
                // Cleared here, on the worker thread, before any matches arrive.
                searchResultList.Clear();
                // A root is entered only if some node beneath it is checked, and its children are
                // each handed to SearchMessages, which checks their own state.
                foreach (TreeNode node in treeViewSearch.Nodes)
                {
                    Selected = false;
                    IsNodeSelected(node);
                    if (Selected)
                    {
                        foreach (TreeNode node1 in node.Nodes)
                        {
                            Selected = false;
                            IsNodeSelected(node);
                            if (Selected)
                            {
                                SearchMessages(node1);
                            }
                        }
                    }
                }
                this.Invoke(new MethodInvoker(() =>
                {
                     SearchImage.Visible = false;
                }));
                // The count is the number of entries BuildList added, one per listed row.
                if (searchResultList.Count > 0)
                {
                    MessageBox.Show(searchResultList.Count + " Messages Found!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("No Results Found!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Runs only when the walk finishes; after an abort, buttonStop_Click enables
                // Search itself.
                this.Invoke(new MethodInvoker(() =>
                {
                    buttonStop.Enabled = false;
                    buttonSearch.Enabled = true;
                }));
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// This Function Takes The Node Of The TreeView And, If It Is Checked, Searches The Messages Of Its Folder, Then Its Child Nodes
        /// </summary>
        /// <param name="Node"></param>
        private void SearchMessages(TreeNode Node)
        {
            try
            {
                // The node's Tag must hold an NSFInfo; any other tag makes the cast throw, and the
                // outer catch then skips this node and all its children.
                NSFInfo info = (NSFInfo)Node.Tag;
                string mailboxpath = (info.Title == null) ? Node.Text : info.Title;
                folderId = Node.Name;
                // An unchecked node is not scanned itself, but its children still are (see the
                // else branch).
                if (Node.Checked)
                {
                    // A node with an empty Name has no view; it is only a route to its children.
                    if (folderId != "")
                    {
                        // The database is opened from the file named in the node's tag, so sibling
                        // folders can come from different files.
                        NSFDatabase = session.GetDatabase("", info.File, false);

                        NotesView view = NSFDatabase.GetView(folderId);
                        NotesDocument nDoc = view.GetFirstDocument();
                        // GetNextDocument returns null after the last document, which ends the
                        // scan.
                        while (nDoc != null)
                        {
                            try
                            {
                                MapiMessage message;
                                // The tests run in this order and the first one that matches wins,
                                // so a node labelled "Calendar" inside a notebook file is
                                // converted as a calendar item.
                                if (Node.Text.Contains("Calendar"))
                                {
                                    message = NSF.ToMapiCalendar(nDoc);
                                }
                                else if (Path.GetFileName(info.File).Contains("notebook"))
                                {
                                    message = NSF.ToMapiNote(nDoc);
                                }
                                else if (Node.Name.Contains("To do's"))
                                {
                                    message = NSF.ToMapiTask(nDoc);
                                }
                                else
                                {
                                    message = NSF.ToMapiMessage(nDoc);
                                }
                                try
                                {
                                    // All seven options sit in one group box and so exclude each
                                    // other; each branch therefore requires exactly one of them to
                                    // be checked, and only that branch's test runs.
                                    if (radioButtonTo.Checked && !radioButtonFrom.Checked && !radioButtonSubject.Checked && !receivedBefore.Checked && !receivedAfter.Checked && !receivedOn.Checked && !hasAttachments.Checked)
                                    {
                                        // The match is a case-insensitive substring test, so an
                                        // empty TO box matches every item in the folder.
                                        if (message.DisplayTo.ToLower().Contains(this.TO.Text.ToLower()))
                                        {

                                         // BuildList runs on the UI thread, so the list append and
                                         // the row add happen together and the two stay aligned.
                                         this.Invoke(new MethodInvoker(() =>
                                              {
                                                  mailList.Items.Add(BuildList(message));
                                              }));
                                        }

                                    }

                                    else if (!radioButtonTo.Checked && radioButtonFrom.Checked && !radioButtonSubject.Checked && !receivedBefore.Checked && !receivedAfter.Checked && !receivedOn.Checked && !hasAttachments.Checked)
                                    {
                                        // The sender's display name is used when present;
                                        // otherwise the sender's address is used.
                                        if ((message.SenderName != null) ? message.SenderName.ToLower().Contains(this.From.Text.ToLower()) : message.SenderEmailAddress.ToLower().Contains(this.From.Text.ToLower()))
                                        {
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                mailList.Items.Add(BuildList(message));
                                            }));
                                        }
                                    }
                                    else if (!radioButtonTo.Checked && !radioButtonFrom.Checked && radioButtonSubject.Checked && !receivedBefore.Checked && !receivedAfter.Checked && !receivedOn.Checked && !hasAttachments.Checked)
                                    {
                                        // A message with a null Subject throws here, and the catch
                                        // below skips it.
                                        if (message.Subject.ToLower().Contains(this.Subject.Text.ToLower()))
                                        {
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                mailList.Items.Add(BuildList(message));
                                            }));
                                        }
                                    }
                                    else if (!radioButtonTo.Checked && !radioButtonFrom.Checked && !radioButtonSubject.Checked && receivedBefore.Checked && !receivedAfter.Checked && !receivedOn.Checked && !hasAttachments.Checked)
                                    {
                                        // Both values carry a time of day, so the test is strictly
                                        // earlier than the picker's date and time, not just its
                                        // day.
                                        if (message.DeliveryTime < this.dateTimeBefore.Value)
                                        {
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                mailList.Items.Add(BuildList(message));
                                            }));
                                        }
                                    }
                                    else if (!radioButtonTo.Checked && !radioButtonFrom.Checked && !radioButtonSubject.Checked && !receivedBefore.Checked && receivedAfter.Checked && !receivedOn.Checked && !hasAttachments.Checked)
                                    {
                                        // Strictly later than the picker's date and time, so an
                                        // item delivered at exactly that moment does not match.
                                        if (message.DeliveryTime > this.dateTimeAfter.Value)
                                        {
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                mailList.Items.Add(BuildList(message));
                                            }));
                                        }
                                    }
                                    else if (!radioButtonTo.Checked && !radioButtonFrom.Checked && !radioButtonSubject.Checked && !receivedBefore.Checked && !receivedAfter.Checked && receivedOn.Checked && !hasAttachments.Checked)
                                    {
                                        // Compares only the day, so a delivery at 09:00 and a
                                        // picker showing 15:00 on the same date match.
                                        if (message.DeliveryTime.ToLongDateString() == this.dateTimeOn.Value.ToLongDateString())
                                        {
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                mailList.Items.Add(BuildList(message));
                                            }));
                                        }
                                    }
                                    else if (!radioButtonTo.Checked && !radioButtonFrom.Checked && !radioButtonSubject.Checked && !receivedBefore.Checked && !receivedAfter.Checked && !receivedOn.Checked && hasAttachments.Checked)
                                    {
                                        // Matches items whose flags include MSGFLAG_HASATTACH;
                                        // BuildList tests the same flag to pick the attachment
                                        // icon.
                                        if (message.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
                                        {
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                mailList.Items.Add(BuildList(message));
                                            }));
                                        }
                                    }
                                }
                                catch (Exception)
                                {

                                }

                            }
                            catch (Exception)
                            {
                                // When conversion fails, the scan moves to the next document here;
                                // without this step the loop would retry the same failing
                                // document.
                                nDoc = view.GetNextDocument(nDoc);
                                continue;
                            }
                            // Moves on after every converted document, whether it matched or not.
                            nDoc = view.GetNextDocument(nDoc);

                        }
                    }
                    if (Node.Nodes.Count > 0)
                    {
                        foreach (TreeNode node in Node.Nodes)
                        {
                            Selected = false;
                            // Node is checked on this path, so this call always sets Selected and
                            // every child is searched.
                            IsNodeSelected(Node);
                            if (Selected)
                            {
                                SearchMessages(node);
                            }
                        }
                    }
                }
                else
                {
                    if (Node.Nodes.Count > 0)
                    {
                        foreach (TreeNode node in Node.Nodes)
                        {
                            Selected = false;
                            // Selected is true here only when some descendant of this unchecked
                            // node is checked; each child then decides by its own Checked state.
                            IsNodeSelected(Node);
                            if (Selected)
                            {
                                SearchMessages(node);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// This Function Adds The Message To The Search Results And Builds Its List Item With The Image Index Of The Message.
        /// </summary>
        /// <returns></returns>
        public ListViewItem BuildList(MapiMessage mail)
        {

            // Added before the item is built, so an exception below still leaves one list entry
            // for the row that the caller adds, and indexes stay paired.
            searchResultList.Add(mail);
            ListViewItem item = new ListViewItem();
            try
            {
                // The read and attachment flags choose among the four imageListMail images: 0
                // Read, 1 Read_Attachment, 2 Unread, 3 Unread_Attachment.
                if (mail.Flags.HasFlag(MapiMessageFlags.MSGFLAG_READ) && !mail.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
                {
                    item.ImageIndex = 0;
                }
                else if (mail.Flags.HasFlag(MapiMessageFlags.MSGFLAG_READ) && mail.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
                {
                    item.ImageIndex = 1;
                }
                else if (!mail.Flags.HasFlag(MapiMessageFlags.MSGFLAG_READ) && !mail.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
                {
                    item.ImageIndex = 2;
                }
                else if (!mail.Flags.HasFlag(MapiMessageFlags.MSGFLAG_READ) && mail.Flags.HasFlag(MapiMessageFlags.MSGFLAG_HASATTACH))
                {
                    item.ImageIndex = 3;
                }
                // The item's own text fills the untitled icon column; these sub-items fill FROM,
                // TO, SUBJECT and DATE/TIME in header order.
                item.SubItems.Add(mail.SenderName + "<" + mail.SenderEmailAddress + ">");
                item.SubItems.Add(mail.DisplayTo);
                item.SubItems.Add(mail.Subject);
                // The long date and the long time are joined with a space and use the current
                // culture's formats.
                item.SubItems.Add(mail.DeliveryTime.ToLongDateString() + " " + mail.DeliveryTime.ToLongTimeString());
            }
            catch (Exception)
            {

            }

            return item;
        }
        /// <summary>
        /// Mouse Hover Event
        /// </summary>
        private void buttonSearch_MouseEnter(object sender, EventArgs e)
        {
            // Hover swaps the button's two colours; the mouse-leave handler swaps them back to the
            // designer values.
            buttonSearch.BackColor = System.Drawing.Color.FromArgb(67, 130, 197);
            buttonSearch.ForeColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Mouse Hover Event
        /// </summary>
        private void buttonSearch_MouseLeave(object sender, EventArgs e)
        {
            buttonSearch.BackColor = System.Drawing.Color.White;
            buttonSearch.ForeColor = System.Drawing.Color.FromArgb(67, 130, 197);
        }
        /// <summary>
        /// When Tis Stop Button Will Be Pressed Search Is Stopped
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Hides the busy image here because the aborted thread never reaches its own hide
            // step.
            SearchImage.Visible = false;
            if (searchThread != null)
            {
                // Stops the worker at whatever point it has reached, so the list keeps the matches
                // found so far.
                searchThread.Abort();
            }
            buttonSearch.Enabled = true;
            // Reports how many matches were listed before the stop.
            if (searchResultList.Count > 0)
            {
                MessageBox.Show(searchResultList.Count + " Messages Found!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("No Results Found!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Mouse Hover Event
        /// </summary>
        private void buttonStop_MouseEnter(object sender, EventArgs e)
        {
            buttonStop.BackColor = System.Drawing.Color.FromArgb(67, 130, 197);
            buttonStop.ForeColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Mouse Hover Event
        /// </summary>
        private void buttonStop_MouseLeave(object sender, EventArgs e)
        {
            buttonStop.BackColor = System.Drawing.Color.White;
            buttonStop.ForeColor = System.Drawing.Color.FromArgb(67, 130, 197);
        }
        /// <summary>
        /// When this Button Is Pressed all Search Result Is Cleared.
        /// </summary>
        private void buttonNewSearch_Click(object sender, EventArgs e)
        {

            // Clears the text criteria; the radio-button choice stays as it was.
            TO.Text = "";
            From.Text = "";
            Subject.Text = "";

            dateTimeBefore.ResetText();
            dateTimeAfter.ResetText();
            dateTimeOn.ResetText();

            // Only the rows are cleared here; searchResultList is emptied when the next Search
            // starts.
            mailList.Items.Clear();
            if (searchThread != null)
            {
                searchThread.Abort();
            }
            buttonSearch.Enabled = true;
            foreach (TreeNode node in treeViewSearch.Nodes)
            {
                // Unchecking a root raises AfterCheck, which passes the unchecked state down to
                // every node beneath it.
                node.Checked = false;
            }
        }
        /// <summary>
        /// Mouse Hover Event
        /// </summary>
        private void buttonNewSearch_MouseEnter(object sender, EventArgs e)
        {
            buttonNewSearch.BackColor = System.Drawing.Color.FromArgb(67, 130, 197);
            buttonNewSearch.ForeColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Mouse Hover Event
        /// </summary>
        private void buttonNewSearch_MouseLeave(object sender, EventArgs e)
        {
            buttonNewSearch.BackColor = System.Drawing.Color.White;
            buttonNewSearch.ForeColor = System.Drawing.Color.FromArgb(67, 130, 197);
        }
        /// <summary>
        /// Checks Or Unchecks The Child Nodes Of The Checked Node In Tree View
        /// </summary>
        private void treeViewSearch_AfterCheck(object sender, TreeViewEventArgs e)
        {
            SearchImage.Visible = false;
            // Marks that a tree check has changed; buttonSearch_Click resets this before relying
            // on it.
            Selected = true;
            if (e.Node != treeViewSearch.TopNode)
            {
                // Labels are stored trimmed by countSuffixChars and are not removed on uncheck.
                // The node at TopNode is not recorded.
                if (!CheckedNodeList.Contains(e.Node.Text.TrimEnd(countSuffixChars)))
                {
                    CheckedNodeList.Add(e.Node.Text.TrimEnd(countSuffixChars));
                }
            }
            foreach (TreeNode node in e.Node.Nodes)
            {
                // Each assignment raises AfterCheck for that child in turn, so the whole subtree
                // ends up with the parent's state.
                node.Checked = e.Node.Checked;
            }
        }
        /// <summary>
        /// On Check Change TextBox Will Be Enable for Entry
        /// </summary>
        private void radioButtonTo_CheckedChanged(object sender, EventArgs e)
        {
            // Each option enables only its own input, so a text box or picker can be used only
            // while its option is chosen.
            TO.Enabled = radioButtonTo.Checked;
        }
        /// <summary>
        /// On Check Change TextBox Will Be Enable for Entry
        /// </summary>
        private void radioButtonFrom_CheckedChanged(object sender, EventArgs e)
        {
            From.Enabled = radioButtonFrom.Checked;
        }
        /// <summary>
        /// On Check Change TextBox Will Be Enable for Entry
        /// </summary>
        private void radioButtonSubject_CheckedChanged(object sender, EventArgs e)
        {
            Subject.Enabled = radioButtonSubject.Checked;
        }
        /// <summary>
        /// On Check Change Date Picker Will Be Enable for Entry
        /// </summary>
        private void receivedBefore_CheckedChanged(object sender, EventArgs e)
        {
            dateTimeBefore.Enabled = receivedBefore.Checked;
        }
        /// <summary>
        /// On Check Change Date Picker Will Be Enable for Entry
        /// </summary>
        private void receivedAfter_CheckedChanged(object sender, EventArgs e)
        {
            dateTimeAfter.Enabled = receivedAfter.Checked;
        }
        /// <summary>
        /// On Check Change Date Picker Will Be Enable for Entry
        /// </summary>
        private void receivedOn_CheckedChanged(object sender, EventArgs e)
        {
            dateTimeOn.Enabled = receivedOn.Checked;
        }
        /// <summary>
        /// This function is called when user click on saveasmsg options
        /// when click on save as msg .msg file of selected mail is opened in save as dialog box
        /// by which user save .msg file of selected mail on the local machine
        /// </summary>
        /// <param name="sender">SaveAsMsg menu item</param>
        /// <param name="e">event args</param>
        private void saveAsMSGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saving is allowed only with a full license; a missing or demo license opens the
            // activation dialog instead.
            if (tlli.MyLicense == null || tlli.MyLicense.IsDemo)
            {
                ActivateNow actNow = new ActivateNow();
                actNow.ShowDialog();
            }
            else if (mailList.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please Select A File To Save!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // MultiSelect is off, so SelectedItems[0] is the only selection. Its row position
                // indexes searchResultList.
                MapiMessage message = searchResultList[mailList.Items.IndexOf(mailList.SelectedItems[0])];
                // Colons in the subject become hyphens because Windows does not allow ':' in file
                // names.
                saveFileDialog.FileName = message.Subject.Replace(":", "-");
                saveFileDialog.Filter = ".msg|*.msg";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Writes the selected message to the chosen path as an MSG file.
                    message.Save(this.saveFileDialog.FileName);
                }
            }          
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            btnCancel.BackColor = System.Drawing.Color.FromArgb(67, 130, 197);
            btnCancel.ForeColor = System.Drawing.Color.White;
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            btnCancel.BackColor = System.Drawing.Color.White;
            btnCancel.ForeColor = System.Drawing.Color.FromArgb(67, 130, 197);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnExport_MouseEnter(object sender, EventArgs e)
        {
            btnExport.BackColor = System.Drawing.Color.FromArgb(67, 130, 197);
            btnExport.ForeColor = System.Drawing.Color.White;
        }

        private void btnExport_MouseLeave(object sender, EventArgs e)
        {
            btnExport.BackColor = System.Drawing.Color.White;
            btnExport.ForeColor = System.Drawing.Color.FromArgb(67, 130, 197);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Disabled for the duration of the export and enabled again afterwards, even if an
            // exception occurs.
            btnExport.Enabled = false; 
            try
            {
                if (mailList.CheckedItems.Count > 0)
                {
                    if (searchResultList.Count > 0)
                    {
                        List<MapiMessage> MessageList = new List<MapiMessage>();
                        // Checked row indexes map directly into searchResultList because rows and
                        // list entries were added in the same order.
                        foreach (int i in mailList.CheckedIndices)
                        {
                            MessageList.Add(searchResultList[i]);
                        }
                        // Only the checked messages are handed to the export dialog.
                        ExportSelected objExport = new ExportSelected(MessageList);
                        objExport.ShowDialog();

                    }
                    else
                    {
                        MessageBox.Show("No Messages to Export!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                {
                    MessageBox.Show("Please Select Atleast One Message To Export!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {

            }
            btnExport.Enabled = true; 
        }

        private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every row's check box to match the header box; the export uses these marks.
            foreach (ListViewItem item in mailList.Items)
            {
                item.Checked = checkBoxSelectAll.Checked;
            }
        }

        /// <summary>
        /// This Function Takes Parameter Node Of TreeView And Sets Selected If The Node Or Any Of Its Descendants Is Checked.
        /// </summary>
        private void IsNodeSelected(TreeNode Node)
        {
            // The walk stops at the first checked node on each path, so for a root whose third
            // grandchild is checked, Selected becomes true once that grandchild is reached.
            if (Node.Checked)
            {
                Selected = true;
            }
            else
            {
                if (Node.Nodes.Count > 0)
                {
                    foreach (TreeNode node in Node.Nodes)
                    {
                        IsNodeSelected(node);
                    }
                }
            }
        }
    }
}
