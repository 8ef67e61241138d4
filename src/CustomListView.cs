/*
 * Lists the folders and then the files of one directory, each as a CListViewItem over a
 * FileElement, and renames or moves into them on disk. ReRead rebuilds the items and only
 * afterwards stores the directory's full path; the constructor starts on the process's working
 * directory. Rename puts the first selected item into label editing, and OnAfterLabelEdit cancels
 * the list's own text change, moves the entry on disk, then updates its FileElement and text. The
 * selection properties all read the first selected item; Preview is only stored here.
 */
namespace CustomDrawnFileDialog
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    // Lists the folders and files of ActualDirectory, one CListViewItem each.
    public class CustomListView : ListView
    {
        /// <summary>
        /// Indexes into both image lists; AddImages adds the folder icon first and the file icon
        /// second to match them.
        /// </summary>
        public const int FolderImage = 0;
        public const int FileImage = 1;

        String m_sActualDirectory;
        bool m_bPreview = false;

        public CustomListView()
        {
            LargeImageList = CreateImageList(32);
            SmallImageList = CreateImageList(16);
            ReRead(Directory.GetCurrentDirectory());
        }

        private ImageList CreateImageList(int size)
        {
            ImageList imageList = new ImageList();
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            imageList.ImageSize = new Size(size, size);
            AddImages(imageList);
            // A new ImageSize recreates the list, and the images can be lost with it.
            imageList.RecreateHandle += delegate { AddImages(imageList); };
            return imageList;
        }

        private void AddImages(ImageList imageList)
        {
            // Keeps the RecreateHandle handler from adding the two icons again when they survived,
            // so the count stays 2 after a size change.
            if (imageList.Images.Count == 0)
            {
                imageList.Images.Add(SystemIcons.Information);
                imageList.Images.Add(SystemIcons.Application);
            }
        }

        public String ActualDirectory
        {
            get
            {
                return m_sActualDirectory;
            }
            set
            {
                ReRead(value);
            }
        }

        public bool Preview
        {
            get
            {
                return m_bPreview;
            }
            set
            {
                m_bPreview = value;
            }
        }

        public bool ItemsSelected
        {
            get
            {
                return SelectedItems.Count > 0;
            }
        }

        public bool SingleItemSelected
        {
            get
            {
                return SelectedItems.Count == 1;
            }
        }

        public bool DirectorySelected
        {
            get
            {
                // ItemsSelected is checked first because FirstSelectedElement reads
                // SelectedItems[0], which throws when nothing is selected.
                return ItemsSelected && FirstSelectedElement.IsDirectory;
            }
        }

        public String FirstSelectedFile
        {
            get
            {
                return FirstSelectedElement.FullName;
            }
        }

        private FileElement FirstSelectedElement
        {
            get
            {
                // The cast holds because ReRead is the only place that fills Items, and it adds
                // only CListViewItem objects.
                return ((CListViewItem)SelectedItems[0]).FileElement;
            }
        }

        public void ReRead()
        {
            ReRead(m_sActualDirectory);
        }

        public void ReRead(String sDirectory)
        {
            DirectoryInfo directory = new DirectoryInfo(sDirectory);
            BeginUpdate();
            Items.Clear();
            // Folders go in before files, each group in the order the file system returns them.
            foreach (DirectoryInfo folder in directory.GetDirectories())
            {
                Items.Add(new CListViewItem(new FileElement(folder.FullName, true)));
            }
            foreach (FileInfo file in directory.GetFiles())
            {
                Items.Add(new CListViewItem(new FileElement(file.FullName, false)));
            }
            EndUpdate();
            // Stored last and as a full path, so a relative argument such as ".." is resolved
            // against the working directory, and a read that throws leaves the former directory in
            // ActualDirectory.
            m_sActualDirectory = directory.FullName;
        }

        public void Rename()
        {
            // LabelEdit stays on only for this edit; OnAfterLabelEdit turns it off, so a plain
            // click on a label does not start an edit.
            LabelEdit = true;
            SelectedItems[0].BeginEdit();
        }

        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            LabelEdit = false;
            // The item's text is set below once the rename on disk is done.
            e.CancelEdit = true;
            CListViewItem item = (CListViewItem)Items[e.Item];
            // Mono hands on the Enter that ends the edit as a line break at the end of the label.
            String sLabel = (e.Label ?? "").TrimEnd('\r', '\n');
            // An empty label or the unchanged name ends the edit with nothing moved; renaming
            // c.txt to "" in the tests leaves c.txt in place.
            if (sLabel.Length == 0 || sLabel == item.FileElement.FileName)
            {
                return;
            }
            // The new name is joined to the listed directory rather than the item's own path; the
            // two match because every item comes from ReRead of that directory.
            String sNewName = Path.Combine(m_sActualDirectory, sLabel);
            if (item.FileElement.IsDirectory)
            {
                Directory.Move(item.FileElement.FullName, sNewName);
            }
            else
            {
                File.Move(item.FileElement.FullName, sNewName);
            }
            // Updated only after the move succeeds; if Move throws, the item keeps its old path
            // and, since the edit was canceled, its old text.
            item.FileElement.FullName = sNewName;
            item.Text = sLabel;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            // The dialog's handler runs first and still sees the folder selected: it leaves
            // folders to the list view, which moves into them here.
            base.OnDoubleClick(e);
            if (DirectorySelected)
            {
                ReRead(FirstSelectedFile);
            }
        }
    }
}
