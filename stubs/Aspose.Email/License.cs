// Stand-in for Aspose.Email.License. It has no licence to grant and grants none.
using System.IO;

namespace Aspose.Email
{
    public class License
    {
        /// <summary>
        /// Accepts the stream and does nothing with it. It must not throw: the form calls it from
        /// its Load handler.
        /// </summary>
        public void SetLicense(Stream stream)
        {
        }
    }
}
