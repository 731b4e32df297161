namespace Mbox2Pst
{
    /// <summary>
    /// One row of dgvFilesInfo: the path of a mailbox file.
    /// </summary>
    public class FilesInfo
    {
        public string FileName { get; set; }
    }
}
