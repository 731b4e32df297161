// Stand-in for Aspose.Email's PersonalStorage. This is NOT an Outlook PST writer: no served
// package writes PST files. It keeps the folder tree and messages in memory, and Dispose writes
// a plain-text listing to the path: each folder's name and under it each message's subject.
using System;
using System.IO;

namespace Aspose.Email.Outlook.Pst
{
    public class PersonalStorage : IDisposable
    {
        private readonly string m_Path;

        private PersonalStorage(string path)
        {
            m_Path = path;
            RootFolder = new FolderInfo(string.Empty);
        }

        public FolderInfo RootFolder { get; }

        public static PersonalStorage Create(string path, FileFormatVersion version)
        {
            return new PersonalStorage(path);
        }

        public void Dispose()
        {
            using (StreamWriter writer = new StreamWriter(m_Path))
            {
                RootFolder.WriteListing(writer, string.Empty);
            }
        }
    }
}
