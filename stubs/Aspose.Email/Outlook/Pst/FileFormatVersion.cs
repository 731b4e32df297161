// Stand-in for Aspose.Email's PST format versions.
namespace Aspose.Email.Outlook.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }
}
