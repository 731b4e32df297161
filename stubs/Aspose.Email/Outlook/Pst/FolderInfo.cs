// Stand-in for a PST folder: its subfolders and messages, kept in memory.
using System.Collections.Generic;
using System.IO;

namespace Aspose.Email.Outlook.Pst
{
    public class FolderInfo
    {
        private readonly List<FolderInfo> m_SubFolders = new List<FolderInfo>();
        private readonly List<MapiMessage> m_Messages = new List<MapiMessage>();

        internal FolderInfo(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        /// <summary>
        /// The direct subfolder of that name, or null when there is none.
        /// </summary>
        public FolderInfo GetSubFolder(string name)
        {
            return m_SubFolders.Find(f => f.Name == name);
        }

        public FolderInfo AddSubFolder(string name)
        {
            FolderInfo folder = new FolderInfo(name);
            m_SubFolders.Add(folder);
            return folder;
        }

        /// <summary>
        /// Stores the message and returns its entry id, its place in this folder.
        /// </summary>
        public string AddMessage(MapiMessage message)
        {
            m_Messages.Add(message);
            return Name + "/" + m_Messages.Count;
        }

        /// <summary>
        /// Writes each subfolder's name and, indented under it, its messages' subjects.
        /// </summary>
        internal void WriteListing(TextWriter writer, string indent)
        {
            foreach (FolderInfo folder in m_SubFolders)
            {
                writer.WriteLine(indent + folder.Name);
                foreach (MapiMessage message in folder.m_Messages)
                    writer.WriteLine(indent + "  " + message.Subject);
                folder.WriteListing(writer, indent + "  ");
            }
        }
    }
}
