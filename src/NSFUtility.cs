using System;
using Aspose.Email.Mapi;
using Domino;

namespace MailsDaddy
{
    /// <summary>
    /// Turns the documents of a Notes database into MAPI messages, reading their items through
    /// GetItemValue.
    /// </summary>
    public class NSFUtility
    {
        /// <param name="session">The session the documents come from; converting needs nothing more of it.</param>
        public NSFUtility(NotesSession session)
        {
        }

        /// <summary>
        /// A mail: sender from From (address from INetFrom, else From), recipients from SendTo,
        /// delivered at DeliveredDate, else PostedDate.
        /// </summary>
        public MapiMessage ToMapiMessage(NotesDocument doc)
        {
            string from = Text(doc, "From");
            return ToMapi(doc, from, Text(doc, "INetFrom") ?? from, Text(doc, "SendTo"), Date(doc, "DeliveredDate", "PostedDate"));
        }

        /// <summary>
        /// A calendar entry: the chair sends it to the required attendees, dated at its start.
        /// </summary>
        public MapiMessage ToMapiCalendar(NotesDocument doc)
        {
            string chair = Text(doc, "Chair");
            return ToMapi(doc, chair, chair, Text(doc, "RequiredAttendees"), Date(doc, "StartDateTime"));
        }

        /// <summary>
        /// A to-do: the chair assigns it to AssignedTo, dated when due, else at its start.
        /// </summary>
        public MapiMessage ToMapiTask(NotesDocument doc)
        {
            string chair = Text(doc, "Chair");
            return ToMapi(doc, chair, chair, Text(doc, "AssignedTo"), Date(doc, "DueDateTime", "StartDateTime"));
        }

        /// <summary>
        /// A journal entry: no sender or recipients, dated at JournalDate.
        /// </summary>
        public MapiMessage ToMapiNote(NotesDocument doc)
        {
            return ToMapi(doc, null, null, null, Date(doc, "JournalDate"));
        }

        private static MapiMessage ToMapi(NotesDocument doc, string senderName, string senderAddress, string to, DateTime date)
        {
            MapiMessage message = new MapiMessage();
            message.SenderName = senderName;
            message.SenderEmailAddress = senderAddress;
            message.DisplayTo = to;
            message.Subject = Text(doc, "Subject");
            message.DeliveryTime = date;
            message.Body = Text(doc, "Body");
            if (doc.GetRead())
            {
                message.Flags |= MapiMessageFlags.MSGFLAG_READ;
            }
            if (doc.HasEmbedded)
            {
                message.Flags |= MapiMessageFlags.MSGFLAG_HASATTACH;
            }
            return message;
        }

        /// <summary>
        /// The item's values joined with "; ", or null where the document has no value for it.
        /// </summary>
        private static string Text(NotesDocument doc, string name)
        {
            string text = string.Join("; ", (object[])doc.GetItemValue(name));
            return text == "" ? null : text;
        }

        /// <summary>
        /// The value of the first of the named items that holds a date.
        /// </summary>
        private static DateTime Date(NotesDocument doc, params string[] names)
        {
            foreach (string name in names)
            {
                object value = ((object[])doc.GetItemValue(name))[0];
                if (value is DateTime)
                {
                    return (DateTime)value;
                }
            }
            return DateTime.MinValue;
        }
    }
}
