// Stand-in for Aspose.Email's MapiMessage: the mail message as the PST stand-in stores it.
using Aspose.Email.Mail;

namespace Aspose.Email.Outlook
{
    public class MapiMessage
    {
        private MapiMessage(MailMessage message)
        {
            Subject = message.Subject;
        }

        internal string Subject { get; }

        public static MapiMessage FromMailMessage(MailMessage message)
        {
            return new MapiMessage(message);
        }
    }
}
