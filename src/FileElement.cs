/*
 * Holds one listed entry's full path and whether it is a folder. FileName is derived from the path
 * on each read, so setting FullName after a rename changes the name too.
 */
namespace CustomDrawnFileDialog
{
    using System;
    using System.IO;

    // One folder or file of a listed directory.
    public class FileElement
    {
        String m_sFullName;
        bool m_bIsDirectory;

        public FileElement(String sFullName, bool bIsDirectory)
        {
            m_sFullName = sFullName;
            m_bIsDirectory = bIsDirectory;
        }

        public String FileName
        {
            get
            {
                // Takes the part after the last separator, e.g. "/tmp/x/a.txt" gives "a.txt".
                return Path.GetFileName(m_sFullName);
            }
        }

        public String FullName
        {
            get
            {
                return m_sFullName;
            }
            set
            {
                m_sFullName = value;
            }
        }

        public bool IsDirectory
        {
            get
            {
                return m_bIsDirectory;
            }
        }
    }
}
