// Stand-in for Aspose.Email's SaveOptions: the two formats Mbox2Pst saves in.
namespace Aspose.Email.Mail
{
    public class SaveOptions
    {
        private SaveOptions(bool isMsg)
        {
            IsMsg = isMsg;
        }

        internal bool IsMsg { get; }

        /// <summary>The MIME message as it is (.eml).</summary>
        public static SaveOptions DefaultEml { get; } = new SaveOptions(false);

        /// <summary>An Outlook message (.msg), Unicode.</summary>
        public static SaveOptions DefaultMsgUnicode { get; } = new SaveOptions(true);
    }
}
