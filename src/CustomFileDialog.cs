/*
 * A Windows Forms open-file dialog that puts a custom panel and a custom list view in place of two
 * designer panels. It mirrors the list view's selection into the file-name box and, when Preview
 * is on, into a scaled picture. List view events and the Open and Cancel buttons write FileName
 * and DialogResult, and FileNames reads the live selection. Text typed into the file-name box is
 * first tried as navigation (".." or an existing directory) before it is taken as the chosen file.
 * The first time Preview is set to true, it adds a right-docked picture box and narrows or shifts
 * the other controls by its width plus 30 pixels.
 */
namespace CustomDrawnFileDialog
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Drawing;
    using System.IO;

    public partial class CustomFileDialog : Form
    {
        CustomPanel m_CustomPanel = new CustomPanel();
        /// <summary>
        /// Holds the current directory, the selection and the preview flag that the dialog's
        /// properties pass through to.
        /// </summary>
        CustomListView m_CustomListView = new CustomListView();
        ImageList m_ImageList = new ImageList();
        /// <summary>
        /// Has no parent until Preview is first set to true, so until then it is never shown.
        /// </summary>
        CustomPictureBox m_PictureBox = new CustomPictureBox();
        /// <summary>
        /// Holds the source image only between loading and scaling in the click handler.
        /// </summary>
        Image m_Image = null;
        /// <summary>
        /// The constructor sets this to true. It is read only by DoNavigate, where it enables
        /// moving into a typed directory.
        /// </summary>
        bool m_bCheckFileExists = false;
        /// <summary>
        /// Starts empty. A list click, Open and a double-click set it, Cancel clears it, and Load
        /// copies it into the file-name box.
        /// </summary>
        String m_sFileName = "";
        String m_sFilter = "";


        public CustomFileDialog()
        {
            InitializeComponent();

            // The designer panels only act as placeholders. The custom controls take over their
            // location, size, docking, anchors and context menu, before a caller can set Preview.
            SetControl(panel1, m_CustomPanel);
            SetControl(panel2, m_CustomListView);

            // Double-click accepts a file, a click updates FileName and the preview, and
            // mouse-down chooses the context menu.
            m_CustomListView.DoubleClick += new EventHandler(m_CustomListView_DoubleClick);
            m_CustomListView.Click += new EventHandler(m_CustomListView_Click);
            m_CustomListView.MouseDown += new MouseEventHandler(m_CustomListView_MouseDown);
            m_CustomListView.SelectedIndexChanged += new EventHandler(m_CustomListView_SelectedIndexChanged);
            this.Resize += new EventHandler(CustomFileDialog_Resize);

            btLevelUp.FlatStyle = FlatStyle.Popup;
            // The icons are loaded from the folderdialogicons folder beside the application, whatever
            // the working directory. Image.FromFile throws if a file is missing.
            btLevelUp.Image = Image.FromFile(Path.Combine(Application.StartupPath, "folderdialogicons", "levelup.gif"));

            cbNewFolder.FlatStyle = FlatStyle.Popup;
            cbNewFolder.Image = Image.FromFile(Path.Combine(Application.StartupPath, "folderdialogicons", "newfolder.gif"));

            CheckFileExists = true;

            cbBack.FlatStyle = FlatStyle.Popup;
            cbBack.Image = Image.FromFile(Path.Combine(Application.StartupPath, "folderdialogicons", "back.gif"));
        }

        /// <summary>
        /// Writes the comma-joined full paths of all selected items into the box, e.g. a.txt and
        /// b.txt in C:\x give "C:\x\a.txt,C:\x\b.txt". With nothing selected FileNames is null, and
        /// the box keeps its text.
        /// </summary>
        void m_CustomListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FileNames != null)
            {
                cobFileName.Text = String.Join(",", FileNames);
            }
        }

        /// <summary>
        /// Runs on every button press, so the context menu opened afterwards matches the selection:
        /// Open/Rename with items selected, otherwise the view, arrange and refresh menu.
        /// </summary>
        void m_CustomListView_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_CustomListView.ItemsSelected)
            {
                m_CustomListView.ContextMenuStrip = contextMenuStripItemSelected;
            }
            else
            {
                m_CustomListView.ContextMenuStrip = contextMenuStripNoItemSelected;
            }
        }

        void CustomFileDialog_Resize(object sender, EventArgs e)
        {

        }

        void m_CustomListView_Click(object sender, EventArgs e)
        {
            // A click that leaves nothing selected (Ctrl+click on the only selected item) does
            // nothing.
            if (m_CustomListView.ItemsSelected == false)
                return;
            // Only the first selected item drives FileName and the preview.
            CListViewItem item = (CListViewItem)m_CustomListView.SelectedItems[0];
            // A directory leaves FileName alone but still reaches the preview, where loading it
            // fails and the picture is cleared.
            if (item.FileElement.IsDirectory == false)
            {
                FileName = item.FileElement.FileName;
                // With several items selected the box keeps their joined paths.
                if (m_CustomListView.SingleItemSelected)
                    cobFileName.Text = FileName;
            }
            if (Preview == true)
            {
                // The last scaled copy is no longer shown.
                if (m_PictureBox.Image != null)
                    m_PictureBox.Image.Dispose();
                // Any path Image.FromFile cannot read as an image lands in the catch, leaving the
                // preview blank.
                try
                {
                    m_Image = Image.FromFile(item.FileElement.FullName);
                    m_PictureBox.Image = new Bitmap(m_Image, m_PictureBox.Size);
                    // The scaled copy is all the preview keeps: the source file is released.
                    m_Image.Dispose();
                }
                catch (Exception)
                {
                    m_PictureBox.Image = null;
                }
            }
        }

        /// <summary>
        /// Read-only here. Navigation sets the directory on the list view itself.
        /// </summary>
        public String ActualDirectory
        {
            get
            {
                return m_CustomListView.ActualDirectory;
            }
        }

        public bool MultiSelect
        {
            get
            {
                return m_CustomListView.MultiSelect;
            }
            set
            {
                m_CustomListView.MultiSelect = value;
            }
        }

        public bool CheckFileExists
        {
            get
            {
                return m_bCheckFileExists;
            }
            set
            {
                m_bCheckFileExists = value;
            }
        }

        public String FileName
        {
            get
            {
                return m_sFileName;
            }
            set
            {
                m_sFileName = value;
            }
        }

        /// <summary>
        /// Returns null, not an empty array, when nothing is selected. Paths come in the list
        /// view's SelectedItems order.
        /// </summary>
        public String[] FileNames
        {
            get
            {
                if (m_CustomListView.SelectedItems.Count == 0)
                    return null;
                String[] result = new String[m_CustomListView.SelectedItems.Count];
                int r = 0;
                foreach (CListViewItem item in m_CustomListView.SelectedItems)
                {
                    result[r++] = item.FileElement.FullName;
                }
                return result;
            }
        }

        public String Filter
        {
            get
            {
                return m_sFilter;
            }
            set
            {
                m_sFilter = value;
            }
        }

        /// <summary>
        /// Shows a system OpenFileDialog with multiselect and then its first file name. It is
        /// reached only through button1, which the designer hides.
        /// </summary>
        private void Test()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.CheckFileExists = true;
            ofd.Multiselect = true;

            ofd.ShowDialog();

            MessageBox.Show(ofd.FileName);
        }

        /// <summary>
        /// A double-click on a directory does nothing here.
        /// </summary>
        void m_CustomListView_DoubleClick(object sender, EventArgs e)
        {
            if (m_CustomListView.DirectorySelected == false)
            {
                // A file is chosen: a modally shown dialog hands OK to the caller, not Close's Cancel.
                DialogResult = DialogResult.OK;
                Close();
                // Set after Close, because the form object stays alive after Close, so the caller
                // still reads this value.
                FileName = m_CustomListView.FirstSelectedFile;
            }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        public bool Preview
        {
            get
            {
                return m_CustomListView.Preview;
            }
            set
            {
                // Only the first true lays out the picture box and shrinks the controls; false
                // leaves the layout as it is.
                m_CustomListView.Preview = value;
                if (value && m_PictureBox.Parent == null)
                {
                    m_PictureBox.Parent = this;
                    m_PictureBox.Dock = DockStyle.Right;
                    m_PictureBox.Width = 150;
                    m_PictureBox.SizeMode = PictureBoxSizeMode.Zoom;
                    var g = this.CreateGraphics();
                    // This replaces the width of 150 set above with the screen DPI. At 96 DPI the
                    // box becomes 96 wide, and the right dock sets its height. The list view then
                    // goes from 608 to 608 - 96 - 30 = 482.
                    m_PictureBox.Size = new Size((int)g.DpiX, (int)g.DpiY);
                    g.Dispose();

                    int space = 30;
                    m_CustomListView.Width = m_CustomListView.Width - m_PictureBox.Width - space;
                    cobFileName.Width = cobFileName.Width - m_PictureBox.Width - space;
                    cobSearchIn.Width = cobSearchIn.Width - m_PictureBox.Width - space;
                    cobFileType.Width = cobFileType.Width - m_PictureBox.Width - space;
                    cbOpen.Location = new Point(cbOpen.Location.X - m_PictureBox.Width - space, cbOpen.Location.Y);
                    cbCancel.Location = new Point(cbCancel.Location.X - m_PictureBox.Width - space, cbCancel.Location.Y);
                    // From here on the list view keeps its size and place when the form is
                    // resized, while the combo boxes and buttons keep their designer anchors.
                    m_CustomListView.Dock = DockStyle.None;
                    m_CustomListView.Anchor = AnchorStyles.None;
                }
            }
        }

        private void CustomFileDialog_Load(object sender, EventArgs e)
        {
            // Shows a FileName that the caller set before opening the dialog.
            cobFileName.Text = FileName;
            // DropDownList stops the user from typing into the search-in box. Only the entries
            // added below can be picked.
            cobSearchIn.DropDownStyle = ComboBoxStyle.DropDownList;

            m_PictureBox.BorderStyle = BorderStyle.Fixed3D;

            PopulateComboBox(cobSearchIn);
        }

        /// <summary>
        /// Adds six fixed entries, appended after any the box already holds.
        /// </summary>
        private void PopulateComboBox(ComboBox cob)
        {
            cob.Items.Add("Zuletzt verwendete Dokumente");
            cob.Items.Add("Desktop");
            cob.Items.Add("Eigene Dateien");
            cob.Items.Add("3.5 Zoll Diskette");
            cob.Items.Add("Arbeitsplatz");
            cob.Items.Add("Gemeinsame Dokumente");
        }

        /// <summary>
        /// Copies the placeholder's layout and context menu to the replacement, then swaps them in
        /// the form's Controls collection.
        /// </summary>
        private void SetControl(Control src, Control dst)
        {
            dst.Location = src.Location;
            dst.Size = src.Size;
            dst.Dock = src.Dock;
            dst.Anchor = src.Anchor;
            dst.ContextMenuStrip = src.ContextMenuStrip;
            Controls.Add(dst);
            Controls.Remove(src);
        }

        private void aktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Actualize();
        }

        private void Actualize()
        {
            // Reads the current directory again, then invalidates so the list view repaints with
            // the new contents.
            m_CustomListView.ReRead();
            m_CustomListView.Invalidate();
        }

        private void cbOpen_Click(object sender, EventArgs e)
        {
            // A typed directory or ".." is moved into, and the dialog stays open.
            if (DoNavigate())
                return;
            // Otherwise the name in the box is the chosen file. With several items selected the
            // box holds their joined paths, and FileName keeps the name that a click gave it.
            if (m_CustomListView.SelectedItems.Count <= 1)
                FileName = cobFileName.Text;
            // Setting DialogResult on a modally shown form closes it and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void cbCancel_Click(object sender, EventArgs e)
        {
            // Clearing the name means a caller reading FileName after Cancel sees an empty string.
            FileName = "";
            DialogResult = DialogResult.Cancel;
        }

        private void kachelnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Kacheln sets both image lists to 16x16 icons. Symbole below sets them to 32x32.
            m_CustomListView.LargeImageList.ImageSize = new Size(16, 16);
            m_CustomListView.SmallImageList.ImageSize = new Size(16, 16);
            m_CustomListView.Invalidate();
        }

        private void symboleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            m_CustomListView.LargeImageList.ImageSize = new Size(32, 32);
            m_CustomListView.SmallImageList.ImageSize = new Size(32, 32);
            m_CustomListView.Invalidate();
        }

        private void cobFileName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the file-name box only navigates. It never accepts a file or closes the
            // dialog.
            if (ReturnOrEnterPressed(e))
            {
                DoNavigate();
            }
        }

        // Returns true when the typed text was taken as a directory to move to.
        private bool DoNavigate()
        {
            if (string.IsNullOrEmpty(cobFileName.Text))
                return false;
            // ".." moves one level up through PathNavigator, whatever is selected.
            if (cobFileName.Text == "..")
            {
                m_CustomListView.ActualDirectory = PathNavigator.GetPreviousLevelDirectory(m_CustomListView.ActualDirectory);
                return true;
            }
            else
            {
                // With CheckFileExists false, no directory check runs, so only ".." counts as
                // navigation.
                if (CheckFileExists)
                {
                    // With exactly one item selected, the text is not checked as a directory, even
                    // if it names one.
                    if (m_CustomListView.SingleItemSelected)
                    {
                        /* do nothing */
                    }
                    else
                    {
                        // For example, typing C:\Windows with nothing selected rereads that folder
                        // and returns true. A file name or a path that does not exist falls
                        // through to false.
                        if (IsDirectory(cobFileName.Text))
                        {
                            m_CustomListView.ReRead(cobFileName.Text);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private bool IsDirectory(String sFileName)
        {
            // Exists is false for files and missing paths. A relative path is resolved against the
            // process working directory.
            DirectoryInfo directoryInfo = new DirectoryInfo(sFileName);
            return directoryInfo.Exists;
        }

        private void cobFileName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxSearchIn_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbOpen_KeyDown(object sender, KeyEventArgs e)
        {
            if (ReturnOrEnterPressed(e))
            {
            }
        }

        private bool ReturnOrEnterPressed(KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter share one value, so either test alone would match.
            return ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Enter));
        }

        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the first selected item is opened.
            String path = m_CustomListView.FirstSelectedFile;
            // Opens the item with its shell-associated program and no owner window. The dialog
            // stays open and its result is unchanged.
            DLLFunction.ShellExecute(IntPtr.Zero, "open", path, null, null, DLLFunction.ShowCommands.SW_SHOW);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Test();
        }

        private void umbenennenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Renaming is left entirely to the list view. The dialog does not update FileName or
            // the box afterwards.
            m_CustomListView.Rename();
        }
    }
}
