/*
 * Checks the list's item menu. Open is checked by pointing the process's standard output at a
 * temporary file through libc descriptor calls and reading what the shell call wrote there. Rename
 * is driven through the label editor that the test takes as the dialog's active control, then
 * checked both on disk and in the list.
 */
namespace CustomDrawnFileDialog
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Xunit;

    public class ItemMenuTests : DialogTest
    {
        [DllImport("libc")]
        static extern int dup(int fd);

        [DllImport("libc")]
        static extern int dup2(int fd, int fd2);

        [DllImport("libc")]
        static extern int open(String sPath, int flags, int mode);

        [DllImport("libc")]
        static extern int close(int fd);

        // What the shell's stand-in prints to the process's standard output while the action runs.
        static String StandardOutputOf(Action action)
        {
            String sFile = Path.GetTempFileName();
            // dup keeps a copy of descriptor 1 for restoring; dup2 then points descriptor 1 at the
            // file, and the opened descriptor is closed since 1 now refers to the same file.
            int saved = dup(1);
            int fd = open(sFile, 0x241 /* O_WRONLY | O_CREAT | O_TRUNC */, 420 /* 0644 */);
            dup2(fd, 1);
            close(fd);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally, so a failing action does not leave later output going to
                // the file.
                dup2(saved, 1);
                close(saved);
            }
            String sOutput = File.ReadAllText(sFile);
            File.Delete(sFile);
            return sOutput;
        }

        [Fact]
        public void OpenHandsTheFirstSelectedFileToTheShell()
        {
            m_Dialog.Show();
            ClickItem("a.txt");
            ClickItem("b.txt", true);
            String sOutput = StandardOutputOf(() => Menu("öffnenToolStripMenuItem"));
            Assert.Equal(2, m_Dialog.FileNames.Length);
            // Only the first of the two selected paths is handed over, and the dialog stays open.
            Assert.Equal("open " + m_Dialog.FileNames[0] + "\n", sOutput);
            Assert.True(m_Dialog.Visible);
        }

        void Rename(String sName, String sNewName, Keys key = Keys.Return)
        {
            ClickItem(sName);
            Menu("umbenennenToolStripMenuItem");
            // The label editor is taken from ActiveControl once the menu item has started the
            // edit.
            TextBox box = (TextBox)m_Dialog.ActiveControl;
            box.Text = sNewName;
            Raise(box, "OnKeyDown", new KeyEventArgs(key));
        }

        [Fact]
        public void RenameRenamesOnDiskAndInTheList()
        {
            m_Dialog.Show();
            Rename("a.txt", "c.txt");
            Assert.True(File.Exists(Path.Combine(m_sDirectory, "c.txt")));
            Assert.False(File.Exists(Path.Combine(m_sDirectory, "a.txt")));
            Assert.Equal(new[] { "b.txt", "c.txt", "Ordner" }, Names());
            // FileNames follows the new path because the item's FileElement was updated by the
            // rename.
            Assert.Equal(new[] { Path.Combine(m_sDirectory, "c.txt") }, m_Dialog.FileNames);

            Rename("Ordner", "Neu");
            Assert.True(Directory.Exists(Path.Combine(m_sDirectory, "Neu")));

            // An empty name and an edit ended with Escape both leave the disk and the list
            // unchanged, as the two checks below show.
            Rename("c.txt", "");
            Rename("c.txt", "d.txt", Keys.Escape);
            Assert.Equal(new[] { "b.txt", "c.txt", "Neu" }, Directory.GetFileSystemEntries(m_sDirectory, "*").Select(Path.GetFileName).OrderBy(s => s));
            Assert.Equal(new[] { "b.txt", "c.txt", "Neu" }, Names());
        }
    }
}
