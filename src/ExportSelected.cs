using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Aspose.Email.Mapi;
using TreeksLicensingLibrary2.EasyIntegration;

namespace CalvaZa
{
    public partial class ExportSelected : Form
    {
        private List<MapiMessage> messages;
        private TLLInterface tlli;

        /// <summary>
        /// Lists the checked messages of the search results, by subject, for export.
        /// </summary>
        public ExportSelected(List<MapiMessage> messages)
        {
            InitializeComponent();
            string licFile = CalvaZa.Properties.Resources.lotus_notes_to_outlook;
            string productID = "YOUR_PRODUCT_ID";
            tlli = new TLLInterface(licFile, productID, false);
            this.messages = messages;
            foreach (MapiMessage message in messages)
            {
                listMessages.Items.Add(message.Subject);
            }
        }

        /// <summary>
        /// Saves each message as a .msg file, named by its subject, in the folder the user picks.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // As with Save As MSG, export needs a loaded licence that is not a demo; otherwise
            // only the activation dialog is shown.
            if (tlli.MyLicense == null || tlli.MyLicense.IsDemo)
            {
                ActivateNow actNow = new ActivateNow();
                actNow.ShowDialog();
            }
            else if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (MapiMessage message in messages)
                {
                    // ':' is not allowed in Windows file names.
                    message.Save(Path.Combine(folderBrowserDialog.SelectedPath, message.Subject.Replace(":", "-") + ".msg"));
                }
                MessageBox.Show(messages.Count + " Messages Exported!", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
