// Stand-in for Aspose.Email's mbox reader: MimeKit's MimeParser in mbox format, one message a call.
using System;
using System.IO;
using Aspose.Email.Mail;
using MimeKit;

namespace Aspose.Email.Formats.Mbox
{
    public class MboxrdStorageReader : IDisposable
    {
        private readonly Stream m_Stream;
        private readonly bool m_LeaveOpen;
        private readonly MimeParser m_Parser;

        public MboxrdStorageReader(Stream stream, bool leaveOpen)
        {
            m_Stream = stream;
            m_LeaveOpen = leaveOpen;
            m_Parser = new MimeParser(stream, MimeFormat.Mbox);
        }

        /// <summary>
        /// Gives the mailbox's next message, or null after the last one.
        /// </summary>
        public MailMessage ReadNextMessage()
        {
            if (m_Parser.IsEndOfStream)
                return null;

            return new MailMessage(m_Parser.ParseMessage());
        }

        public void Dispose()
        {
            if (!m_LeaveOpen)
                m_Stream.Dispose();
        }
    }
}
