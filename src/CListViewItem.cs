namespace CustomDrawnFileDialog
{
    using System.Windows.Forms;

    // The list view item that shows one FileElement by its name and carries it.
    public class CListViewItem : ListViewItem
    {
        FileElement m_FileElement;

        public CListViewItem(FileElement fileElement)
            : base(fileElement.FileName, fileElement.IsDirectory ? CustomListView.FolderImage : CustomListView.FileImage)
        {
            m_FileElement = fileElement;
        }

        public FileElement FileElement
        {
            get
            {
                return m_FileElement;
            }
        }
    }
}
