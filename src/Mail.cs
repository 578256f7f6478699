using System.Windows.Forms;
using Aspose.Email.Mapi;

namespace CalvaZa
{
    public partial class Mail : Form
    {
        /// <summary>
        /// Shows one message of the search results, read-only, its date as the result list shows it.
        /// </summary>
        public Mail(MapiMessage message)
        {
            InitializeComponent();
            textFrom.Text = message.SenderName + "<" + message.SenderEmailAddress + ">";
            textTo.Text = message.DisplayTo;
            textSubject.Text = message.Subject;
            textDate.Text = message.DeliveryTime.ToLongDateString() + " " + message.DeliveryTime.ToLongTimeString();
            textBody.Text = message.Body;
        }
    }
}
