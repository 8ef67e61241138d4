/*
 * Works the dialog through its controls against the folder DialogTest prepares, checking the list,
 * the file name box and the results handed back. Cases that must end the dialog run through the
 * modal ShowDialog with actions that close it; the others call Show and check state between steps.
 * They cover opening, Open and Cancel, double clicks on files and folders, multiple selection,
 * typed paths with Enter, and the refresh and view menu items.
 */
namespace CustomDrawnFileDialog
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class CustomFileDialogTests : DialogTest
    {
        [Fact]
        public void OpensOnTheWorkingDirectoryWithIconsAndSixPlaces()
        {
            m_Dialog.Show();
            Assert.Equal(m_sDirectory, m_Dialog.ActualDirectory);
            // Names sorts with the default culture-aware comparer, which puts "Ordner" after
            // "b.txt"; an ordinal sort would put it first.
            Assert.Equal(new[] { "a.txt", "b.txt", "Ordner" }, Names());
            Assert.Equal(2, List.LargeImageList.Images.Count);
            Assert.Equal(CustomListView.FolderImage, Item("Ordner").ImageIndex);
            Assert.Equal(CustomListView.FileImage, Item("a.txt").ImageIndex);
            Assert.Equal(6, Get<ComboBox>("cobSearchIn").Items.Count);
        }

        [Fact]
        public void ClickAndOpenEndWithOkAndTheFileName()
        {
            String sBox = null;
            DialogResult result = ShowDialog(() =>
            {
                ClickItem("a.txt");
                // Read inside the actions so the box is seen while the dialog is still open; a
                // click fills it with the bare file name.
                sBox = FileNameBox;
                Get<Button>("cbOpen").PerformClick();
            });
            Assert.Equal("a.txt", sBox);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("a.txt", m_Dialog.FileName);
        }

        [Fact]
        public void OpenMovesIntoATypedFolderAndEndsWithATypedName()
        {
            bool bShown = false;
            DialogResult result = ShowDialog(() =>
            {
                Get<ComboBox>("cobFileName").Text = "Ordner";
                Get<Button>("cbOpen").PerformClick();
                // A DialogResult still None after the first Open shows that a typed folder name
                // moves into the folder instead of closing the dialog.
                bShown = m_Dialog.DialogResult == DialogResult.None;
                Get<ComboBox>("cobFileName").Text = "neu.txt";
                Get<Button>("cbOpen").PerformClick();
            });
            Assert.True(bShown);
            Assert.Equal(Path.Combine(m_sDirectory, "Ordner"), m_Dialog.ActualDirectory);
            Assert.Equal(DialogResult.OK, result);
            // FileName is the typed text as it stands, not a full path, and the file does not
            // exist.
            Assert.Equal("neu.txt", m_Dialog.FileName);
        }

        [Fact]
        public void CancelEndsWithCancelAndAnEmptyFileName()
        {
            DialogResult result = ShowDialog(() =>
            {
                ClickItem("a.txt");
                Get<Button>("cbCancel").PerformClick();
            });
            Assert.Equal(DialogResult.Cancel, result);
            // Cancel leaves FileName empty even though a file had been clicked first.
            Assert.Equal("", m_Dialog.FileName);
        }

        [Fact]
        public void DoubleClickOnAFileEndsWithItsFullPath()
        {
            DialogResult result = ShowDialog(() =>
            {
                ClickItem("b.txt");
                // Raise calls the protected OnDoubleClick directly, so the same override chain as
                // a real double click runs.
                Raise(List, "OnDoubleClick", EventArgs.Empty);
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(Path.Combine(m_sDirectory, "b.txt"), m_Dialog.FileName);
        }

        [Fact]
        public void TwoSelectedFilesGiveBothPathsJoinedInTheBox()
        {
            m_Dialog.Show();
            ClickItem("a.txt");
            ClickItem("b.txt", true);
            String[] paths = { Path.Combine(m_sDirectory, "a.txt"), Path.Combine(m_sDirectory, "b.txt") };
            // Sorted before comparing so the test does not rely on the order of FileNames; the box
            // then holds the same paths joined by commas.
            Assert.Equal(paths, m_Dialog.FileNames.OrderBy(s => s));
            Assert.Equal(String.Join(",", m_Dialog.FileNames), FileNameBox);
        }

        [Fact]
        public void TypedPathsAndEnterNavigate()
        {
            m_Dialog.Show();
            String sFolder = Path.Combine(m_sDirectory, "Ordner");
            Type(sFolder);
            Assert.Equal(sFolder, m_Dialog.ActualDirectory);
            Type("..");
            Assert.Equal(m_sDirectory, m_Dialog.ActualDirectory);
            // A missing folder and an empty text both leave the directory and its three items as
            // they were.
            Type(Path.Combine(m_sDirectory, "fehlt"));
            Type("");
            Assert.Equal(m_sDirectory, m_Dialog.ActualDirectory);
            Assert.Equal(3, List.Items.Count);

            String sRoot = Path.GetPathRoot(m_sDirectory);
            Type(sRoot);
            // ".." at the root stays at the root, as Path.GetFullPath resolves it.
            Type("..");
            Assert.Equal(sRoot, m_Dialog.ActualDirectory);

            Type(m_sDirectory);
            // With CheckFileExists off, typing a folder path and Enter no longer moves into it.
            m_Dialog.CheckFileExists = false;
            Type(sFolder);
            Assert.Equal(m_sDirectory, m_Dialog.ActualDirectory);

            // With one item selected the typed text is not a path.
            m_Dialog.CheckFileExists = true;
            ClickItem("a.txt");
            Type(sFolder);
            Assert.Equal(m_sDirectory, m_Dialog.ActualDirectory);
        }

        [Fact]
        public void DoubleClickOnAFolderListsIt()
        {
            m_Dialog.Show();
            // Written after the list was filled, so innen.txt shows up only if the double click
            // rereads the folder.
            File.WriteAllText(Path.Combine(m_sDirectory, "Ordner", "innen.txt"), "");
            ClickItem("Ordner");
            Raise(List, "OnDoubleClick", EventArgs.Empty);
            Assert.True(m_Dialog.Visible);
            Assert.Equal(Path.Combine(m_sDirectory, "Ordner"), m_Dialog.ActualDirectory);
            Assert.Equal(new[] { "innen.txt" }, Names());
        }

        [Fact]
        public void RefreshShowsANewFileAndTheViewMenuSwitchesTheIconSize()
        {
            m_Dialog.Show();
            Application.DoEvents();
            File.WriteAllText(Path.Combine(m_sDirectory, "neu.txt"), "");
            Menu("aktualisierenToolStripMenuItem");
            Assert.Contains("neu.txt", Names());

            Menu("kachelnToolStripMenuItem");
            // Tiles puts 16-pixel images into the large list and Symbols puts 32 back; each time
            // the count stays 2, which the RecreateHandle handler in CustomListView keeps.
            Assert.Equal(new Size(16, 16), List.LargeImageList.ImageSize);
            Assert.Equal(2, List.LargeImageList.Images.Count);
            Menu("symboleToolStripMenuItem");
            Assert.Equal(new Size(32, 32), List.LargeImageList.ImageSize);
            Assert.Equal(2, List.LargeImageList.Images.Count);
        }
    }
}
