using System;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v0
{
    /// <summary>
    /// One mail as the mail screens show it.
    /// </summary>
    public class MailItem
    {
        /// <summary>
        /// -1 for mail sent by the game itself.
        /// </summary>
        public long SenderID;
        public string Sender;
        public int SenderAvatarID;
        public string DisplayTitle;
        public string DisplayContent;
        public DateTime SendTime;
        /// <summary>
        /// False once the attachments have been taken; Attachments still lists them.
        /// </summary>
        public bool HasAttachment;
        public List<Attachment> Attachments = new List<Attachment>();

        public class Attachment
        {
            public long Type;
            public long Level;
            public long Count;
        }
    }
}
