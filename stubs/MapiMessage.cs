// Replacement for the few Aspose.Email.Mapi members the project calls: Aspose.Email is a paid
// package that is not used here. Save writes a real Outlook .msg file through MsgKit.
using System;
using MsgKit;

namespace Aspose.Email.Mapi
{
    [Flags]
    public enum MapiMessageFlags
    {
        MSGFLAG_READ = 0x1,
        MSGFLAG_HASATTACH = 0x10
    }

    public class MapiMessage
    {
        public string SenderName { get; set; }
        public string SenderEmailAddress { get; set; }
        /// <summary>The recipients, separated by ';'.</summary>
        public string DisplayTo { get; set; }
        public string Subject { get; set; }
        public DateTime DeliveryTime { get; set; }
        public string Body { get; set; }
        public MapiMessageFlags Flags { get; set; }

        public void Save(string path)
        {
            using (MsgKit.Email email = new MsgKit.Email(new Sender(SenderEmailAddress, SenderName), Subject))
            {
                foreach (string recipient in (DisplayTo ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    email.Recipients.AddTo(recipient.Trim());
                }
                email.SentOn = DeliveryTime;
                email.ReceivedOn = DeliveryTime;
                email.BodyText = Body;
                email.Save(path);
            }
        }
    }
}
