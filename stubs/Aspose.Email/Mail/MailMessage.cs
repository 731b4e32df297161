// Stand-in for Aspose.Email's MailMessage: a MimeKit message that saves as .eml, or as an
// Outlook .msg through MsgKit's converter.
using System.IO;
using MimeKit;

namespace Aspose.Email.Mail
{
    public class MailMessage
    {
        internal MailMessage(MimeMessage message)
        {
            Message = message;
        }

        internal MimeMessage Message { get; }

        /// <summary>
        /// Null when the message has no Subject header.
        /// </summary>
        public string Subject
        {
            get { return Message.Subject; }
        }

        public void Save(string path, SaveOptions options)
        {
            if (!options.IsMsg)
            {
                Message.WriteTo(path);
                return;
            }

            using (MemoryStream eml = new MemoryStream())
            using (FileStream msg = File.Create(path))
            {
                Message.WriteTo(eml);
                eml.Position = 0;
                MsgKit.Converter.ConvertEmlToMsg(eml, msg);
            }
        }
    }
}
