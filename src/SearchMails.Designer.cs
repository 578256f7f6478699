namespace CalvaZa
{
    partial class SearchMails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchMails));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeViewSearch = new System.Windows.Forms.TreeView();
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.checkBoxSelectAll = new System.Windows.Forms.CheckBox();
            this.SearchImage = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBoxSearch = new System.Windows.Forms.GroupBox();

            this.radioButtonSubject = new System.Windows.Forms.RadioButton();
            this.TO = new System.Windows.Forms.TextBox();
            this.From = new System.Windows.Forms.TextBox();
            this.Subject = new System.Windows.Forms.TextBox();
            this.receivedBefore = new System.Windows.Forms.RadioButton();
            this.receivedOn = new System.Windows.Forms.RadioButton();
            this.dateTimeOn = new System.Windows.Forms.DateTimePicker();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.radioButtonTo = new System.Windows.Forms.RadioButton();
            this.receivedAfter = new System.Windows.Forms.RadioButton();
            this.dateTimeAfter = new System.Windows.Forms.DateTimePicker();
            this.buttonStop = new System.Windows.Forms.Button();
            this.radioButtonFrom = new System.Windows.Forms.RadioButton();
            this.buttonNewSearch = new System.Windows.Forms.Button();
            this.dateTimeBefore = new System.Windows.Forms.DateTimePicker();
            this.hasAttachments = new System.Windows.Forms.RadioButton();
            this.btnExport = new System.Windows.Forms.Button();
            this.mailList = new System.Windows.Forms.ListView();
            this.columnHeader0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveAsMSGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListMail = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchImage)).BeginInit();
            this.groupBoxSearch.SuspendLayout();
            this.contextMenuExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeViewSearch);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxSelectAll);
            this.splitContainer1.Panel2.Controls.Add(this.SearchImage);
            this.splitContainer1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxSearch);
            this.splitContainer1.Panel2.Controls.Add(this.btnExport);
            this.splitContainer1.Panel2.Controls.Add(this.mailList);
            this.splitContainer1.Size = new System.Drawing.Size(880, 552);
            this.splitContainer1.SplitterDistance = 254;
            this.splitContainer1.TabIndex = 0;
            // 
            // treeViewSearch
            // 
            this.treeViewSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewSearch.CheckBoxes = true;
            this.treeViewSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewSearch.ImageIndex = 2;
            this.treeViewSearch.ImageList = this.imageListTree;
            this.treeViewSearch.Location = new System.Drawing.Point(0, 0);
            this.treeViewSearch.Name = "treeViewSearch";
            this.treeViewSearch.SelectedImageIndex = 1;
            this.treeViewSearch.ShowNodeToolTips = true;
            this.treeViewSearch.Size = new System.Drawing.Size(254, 552);
            this.treeViewSearch.TabIndex = 0;
            this.treeViewSearch.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewSearch_AfterCheck);
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "desktop.png");
            this.imageListTree.Images.SetKeyName(1, "folder_open.png");
            this.imageListTree.Images.SetKeyName(2, "folder_close.PNG");
            this.imageListTree.Images.SetKeyName(3, "nsf-icon.png");
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Location = new System.Drawing.Point(13, 258);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSelectAll.TabIndex = 2;
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // SearchImage
            // 
            this.SearchImage.Image = ((System.Drawing.Image)(resources.GetObject("SearchImage.Image")));
            this.SearchImage.Location = new System.Drawing.Point(5, 500);
            this.SearchImage.Name = "SearchImage";
            this.SearchImage.Size = new System.Drawing.Size(168, 49);
            this.SearchImage.TabIndex = 34;
            this.SearchImage.TabStop = false;
            this.SearchImage.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(344, 510);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 33);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // groupBoxSearch
            // 
            this.groupBoxSearch.Controls.Add(this.radioButtonSubject);
            this.groupBoxSearch.Controls.Add(this.TO);
            this.groupBoxSearch.Controls.Add(this.From);
            this.groupBoxSearch.Controls.Add(this.Subject);
            this.groupBoxSearch.Controls.Add(this.receivedBefore);
            this.groupBoxSearch.Controls.Add(this.receivedOn);
            this.groupBoxSearch.Controls.Add(this.dateTimeOn);
            this.groupBoxSearch.Controls.Add(this.buttonSearch);
            this.groupBoxSearch.Controls.Add(this.radioButtonTo);
            this.groupBoxSearch.Controls.Add(this.receivedAfter);
            this.groupBoxSearch.Controls.Add(this.dateTimeAfter);
            this.groupBoxSearch.Controls.Add(this.buttonStop);
            this.groupBoxSearch.Controls.Add(this.radioButtonFrom);
            this.groupBoxSearch.Controls.Add(this.buttonNewSearch);
            this.groupBoxSearch.Controls.Add(this.dateTimeBefore);
            this.groupBoxSearch.Controls.Add(this.hasAttachments);

            this.groupBoxSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxSearch.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSearch.Name = "groupBoxSearch";
            this.groupBoxSearch.Size = new System.Drawing.Size(622, 244);
            this.groupBoxSearch.TabIndex = 18;
            this.groupBoxSearch.TabStop = false;
            this.groupBoxSearch.Text = "Search Criteria";

            // 
            // radioButtonSubject
            // 
            this.radioButtonSubject.AutoSize = true;
            this.radioButtonSubject.Location = new System.Drawing.Point(8, 129);
            this.radioButtonSubject.Name = "radioButtonSubject";
            this.radioButtonSubject.Size = new System.Drawing.Size(73, 17);
            this.radioButtonSubject.TabIndex = 17;
            this.radioButtonSubject.Text = "SUBJECT";
            this.radioButtonSubject.UseVisualStyleBackColor = true;
            this.radioButtonSubject.CheckedChanged += new System.EventHandler(this.radioButtonSubject_CheckedChanged);
           
            // 
            // TO
            // 
            this.TO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TO.Location = new System.Drawing.Point(83, 24);
            this.TO.Name = "TO";
            this.TO.Size = new System.Drawing.Size(402, 26);
            this.TO.TabIndex = 1;
            // 
            // From
            // 
            this.From.Enabled = false;
            this.From.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.From.Location = new System.Drawing.Point(84, 73);
            this.From.Name = "From";
            this.From.Size = new System.Drawing.Size(401, 26);
            this.From.TabIndex = 1;
            // 
            // Subject
            // 
            this.Subject.Enabled = false;
            this.Subject.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Subject.Location = new System.Drawing.Point(83, 124);
            this.Subject.Name = "Subject";
            this.Subject.Size = new System.Drawing.Size(402, 26);
            this.Subject.TabIndex = 1;

            // 
            // receivedBefore
            // 
            this.receivedBefore.AutoSize = true;
            this.receivedBefore.Location = new System.Drawing.Point(8, 165);
            this.receivedBefore.Name = "receivedBefore";
            this.receivedBefore.Size = new System.Drawing.Size(105, 17);
            this.receivedBefore.TabIndex = 17;
            this.receivedBefore.Text = "Received Before";
            this.receivedBefore.UseVisualStyleBackColor = true;
            this.receivedBefore.CheckedChanged += new System.EventHandler(this.receivedBefore_CheckedChanged);
            // 
            // receivedOn
            // 
            this.receivedOn.AutoSize = true;
            this.receivedOn.Location = new System.Drawing.Point(316, 167);
            this.receivedOn.Name = "receivedOn";
            this.receivedOn.Size = new System.Drawing.Size(88, 17);
            this.receivedOn.TabIndex = 15;
            this.receivedOn.Text = "Received On";
            this.receivedOn.UseVisualStyleBackColor = true;
            this.receivedOn.CheckedChanged += new System.EventHandler(this.receivedOn_CheckedChanged);
            // 
            // dateTimeOn
            // 
            this.dateTimeOn.Enabled = false;
            this.dateTimeOn.Location = new System.Drawing.Point(406, 165);
            this.dateTimeOn.Name = "dateTimeOn";
            this.dateTimeOn.Size = new System.Drawing.Size(200, 20);
            this.dateTimeOn.TabIndex = 14;
            // 
            // buttonSearch
            // 
            this.buttonSearch.BackColor = System.Drawing.Color.White;
            this.buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(130)))), ((int)(((byte)(197)))));
            this.buttonSearch.Location = new System.Drawing.Point(499, 21);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(105, 31);
            this.buttonSearch.TabIndex = 12;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = false;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            this.buttonSearch.MouseEnter += new System.EventHandler(this.buttonSearch_MouseEnter);
            this.buttonSearch.MouseLeave += new System.EventHandler(this.buttonSearch_MouseLeave);
            // 
            // radioButtonTo
            // 
            this.radioButtonTo.AutoSize = true;
            this.radioButtonTo.Checked = true;
            this.radioButtonTo.Location = new System.Drawing.Point(13, 28);
            this.radioButtonTo.Name = "radioButtonTo";
            this.radioButtonTo.Size = new System.Drawing.Size(40, 17);
            this.radioButtonTo.TabIndex = 15;
            this.radioButtonTo.TabStop = true;
            this.radioButtonTo.Text = "TO";
            this.radioButtonTo.UseVisualStyleBackColor = true;
            this.radioButtonTo.CheckedChanged += new System.EventHandler(this.radioButtonTo_CheckedChanged);

            // 
            // receivedAfter
            // 
            this.receivedAfter.AutoSize = true;
            this.receivedAfter.Location = new System.Drawing.Point(9, 204);
            this.receivedAfter.Name = "receivedAfter";
            this.receivedAfter.Size = new System.Drawing.Size(96, 17);
            this.receivedAfter.TabIndex = 15;
            this.receivedAfter.Text = "Received After";
            this.receivedAfter.UseVisualStyleBackColor = true;
            this.receivedAfter.CheckedChanged += new System.EventHandler(this.receivedAfter_CheckedChanged);
            // 
            // dateTimeAfter
            // 
            this.dateTimeAfter.Enabled = false;
            this.dateTimeAfter.Location = new System.Drawing.Point(113, 203);
            this.dateTimeAfter.Name = "dateTimeAfter";
            this.dateTimeAfter.Size = new System.Drawing.Size(200, 20);
            this.dateTimeAfter.TabIndex = 14;
            // 
            // buttonStop
            // 
            this.buttonStop.BackColor = System.Drawing.Color.White;
            this.buttonStop.Enabled = false;
            this.buttonStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(130)))), ((int)(((byte)(197)))));
            this.buttonStop.Location = new System.Drawing.Point(499, 70);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(105, 31);
            this.buttonStop.TabIndex = 12;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = false;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            this.buttonStop.MouseEnter += new System.EventHandler(this.buttonStop_MouseEnter);
            this.buttonStop.MouseLeave += new System.EventHandler(this.buttonStop_MouseLeave);
            // 
            // radioButtonFrom
            // 
            this.radioButtonFrom.AutoSize = true;
            this.radioButtonFrom.Location = new System.Drawing.Point(12, 77);
            this.radioButtonFrom.Name = "radioButtonFrom";
            this.radioButtonFrom.Size = new System.Drawing.Size(56, 17);
            this.radioButtonFrom.TabIndex = 15;
            this.radioButtonFrom.Text = "FROM";
            this.radioButtonFrom.UseVisualStyleBackColor = true;
            this.radioButtonFrom.CheckedChanged += new System.EventHandler(this.radioButtonFrom_CheckedChanged);
            // 
            // buttonNewSearch
            // 
            this.buttonNewSearch.BackColor = System.Drawing.Color.White;
            this.buttonNewSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonNewSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNewSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(130)))), ((int)(((byte)(197)))));
            this.buttonNewSearch.Location = new System.Drawing.Point(499, 119);
            this.buttonNewSearch.Name = "buttonNewSearch";
            this.buttonNewSearch.Size = new System.Drawing.Size(105, 31);
            this.buttonNewSearch.TabIndex = 12;
            this.buttonNewSearch.Text = "New Search";
            this.buttonNewSearch.UseVisualStyleBackColor = false;
            this.buttonNewSearch.Click += new System.EventHandler(this.buttonNewSearch_Click);
            this.buttonNewSearch.MouseEnter += new System.EventHandler(this.buttonNewSearch_MouseEnter);
            this.buttonNewSearch.MouseLeave += new System.EventHandler(this.buttonNewSearch_MouseLeave);
            // 
            // dateTimeBefore
            // 
            this.dateTimeBefore.Enabled = false;
            this.dateTimeBefore.Location = new System.Drawing.Point(113, 165);
            this.dateTimeBefore.Name = "dateTimeBefore";
            this.dateTimeBefore.Size = new System.Drawing.Size(200, 20);
            this.dateTimeBefore.TabIndex = 14;
            // 
            // hasAttachments
            // 
            this.hasAttachments.AutoSize = true;
            this.hasAttachments.Location = new System.Drawing.Point(318, 204);
            this.hasAttachments.Name = "hasAttachments";
            this.hasAttachments.Size = new System.Drawing.Size(106, 17);
            this.hasAttachments.TabIndex = 15;
            this.hasAttachments.Text = "Has Attachments";
            this.hasAttachments.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.ForeColor = System.Drawing.Color.White;
            this.btnExport.Image = global::CalvaZa.Properties.Resources.export;
            this.btnExport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExport.Location = new System.Drawing.Point(503, 510);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(105, 33);
            this.btnExport.TabIndex = 33;
            this.btnExport.Text = "Export";
            this.btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnExport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnExport_MouseLeave);
            // 
            // mailList
            // 
            this.mailList.AllowColumnReorder = true;
            this.mailList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mailList.CheckBoxes = true;
            this.mailList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader0,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.mailList.ContextMenuStrip = this.contextMenuExport;
            this.mailList.FullRowSelect = true;
            this.mailList.GridLines = true;
            this.mailList.HideSelection = false;
            this.mailList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.mailList.Location = new System.Drawing.Point(8, 250);
            this.mailList.MultiSelect = false;
            this.mailList.Name = "mailList";
            this.mailList.ShowItemToolTips = true;
            this.mailList.Size = new System.Drawing.Size(603, 248);
            this.mailList.SmallImageList = this.imageListMail;
            this.mailList.TabIndex = 1;
            this.mailList.UseCompatibleStateImageBehavior = false;
            this.mailList.View = System.Windows.Forms.View.Details;
            this.mailList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mailList_MouseDoubleClick);
            // 
            // columnHeader0
            // 
            this.columnHeader0.Text = "";
            this.columnHeader0.Width = 40;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "FROM";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "TO";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "SUBJECT";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "DATE/TIME";
            this.columnHeader4.Width = 220;
            // 
            // contextMenuExport
            // 
            this.contextMenuExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsMSGToolStripMenuItem});
            this.contextMenuExport.Name = "contextMenuExport";
            this.contextMenuExport.Size = new System.Drawing.Size(143, 26);
            // 
            // saveAsMSGToolStripMenuItem
            // 
            this.saveAsMSGToolStripMenuItem.Image = global::CalvaZa.Properties.Resources.Save;
            this.saveAsMSGToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveAsMSGToolStripMenuItem.Name = "saveAsMSGToolStripMenuItem";
            this.saveAsMSGToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.saveAsMSGToolStripMenuItem.Text = "Save As MSG";
            this.saveAsMSGToolStripMenuItem.Click += new System.EventHandler(this.saveAsMSGToolStripMenuItem_Click);
            // 
            // imageListMail
            // 
            this.imageListMail.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMail.ImageStream")));
            this.imageListMail.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMail.Images.SetKeyName(0, "Read.png");
            this.imageListMail.Images.SetKeyName(1, "Read_Attachment.png");
            this.imageListMail.Images.SetKeyName(2, "Unread.png");
            this.imageListMail.Images.SetKeyName(3, "Unread_Attachment.png");
            // 
            // SearchMails
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 552);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(896, 591);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(896, 591);
            this.Name = "SearchMails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " Search Mail(s)";
            this.Load += new System.EventHandler(this.SearchMails_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchImage)).EndInit();
            this.groupBoxSearch.ResumeLayout(false);
            this.groupBoxSearch.PerformLayout();
            this.contextMenuExport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

 

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeViewSearch;
        private System.Windows.Forms.ListView mailList;
        private System.Windows.Forms.ColumnHeader columnHeader0;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.DateTimePicker dateTimeOn;
        private System.Windows.Forms.DateTimePicker dateTimeAfter;
        private System.Windows.Forms.DateTimePicker dateTimeBefore;
        private System.Windows.Forms.Button buttonNewSearch;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.TextBox Subject;
        private System.Windows.Forms.TextBox From;
        private System.Windows.Forms.TextBox TO;
        private System.Windows.Forms.ImageList imageListMail;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.RadioButton hasAttachments;
        private System.Windows.Forms.RadioButton receivedOn;
        private System.Windows.Forms.RadioButton receivedAfter;
        private System.Windows.Forms.ContextMenuStrip contextMenuExport;
        private System.Windows.Forms.ToolStripMenuItem saveAsMSGToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.RadioButton radioButtonSubject;
        private System.Windows.Forms.RadioButton receivedBefore;
        private System.Windows.Forms.RadioButton radioButtonTo;
        private System.Windows.Forms.RadioButton radioButtonFrom;
        private System.Windows.Forms.GroupBox groupBoxSearch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.PictureBox SearchImage;
        private System.Windows.Forms.ImageList imageListTree;
        private System.Windows.Forms.CheckBox checkBoxSelectAll;
    }
}
