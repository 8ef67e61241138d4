/*
 * Checks the image preview: with Preview on, the picture box stands right of the list and holds an
 * image only while an image file is clicked, and setting Preview again leaves the layout
 * unchanged. It also checks that a click leaving nothing selected keeps the previous FileName.
 */
namespace CustomDrawnFileDialog
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using Xunit;

    public class PreviewTests : DialogTest
    {
        CustomPictureBox PictureBox
        {
            get { return Get<CustomPictureBox>("m_PictureBox"); }
        }

        [Fact]
        public void PreviewStandsBesideTheListAndShowsTheClickedImage()
        {
            using (Bitmap bitmap = new Bitmap(8, 8))
            {
                bitmap.Save(Path.Combine(m_sDirectory, "bild.png"), ImageFormat.Png);
            }
            m_Dialog.Preview = true;
            m_Dialog.Show();
            // The list was read when the dialog was built, before bild.png existed, so it is
            // refreshed first.
            Menu("aktualisierenToolStripMenuItem");
            Assert.True(PictureBox.Left >= List.Right);

            ClickItem("bild.png");
            Assert.NotNull(PictureBox.Image);
            ClickItem("a.txt");
            Assert.Null(PictureBox.Image);
            ClickItem("bild.png");
            ClickItem("Ordner");
            Assert.Null(PictureBox.Image);
        }

        [Fact]
        public void PreviewLaysOutOnceAndFalseLeavesTheLayout()
        {
            m_Dialog.Show();
            int width = List.Width;
            m_Dialog.Preview = false;
            Assert.Equal(width, List.Width);
            // Preview false leaves the list width as it was and gives the picture box no parent.
            Assert.Null(PictureBox.Parent);

            m_Dialog.Preview = true;
            width = List.Width;
            Point open = Get<System.Windows.Forms.Button>("cbOpen").Location;
            // A second true must not widen the list or move the Open button again.
            m_Dialog.Preview = true;
            Assert.Equal(width, List.Width);
            Assert.Equal(open, Get<System.Windows.Forms.Button>("cbOpen").Location);
            Assert.True(PictureBox.Left >= List.Right);
        }

        [Fact]
        public void AClickThatLeavesNothingSelectedDoesNothing()
        {
            m_Dialog.Show();
            ClickItem("a.txt");
            // This Control-click deselects a.txt, so FileNames is null while FileName keeps
            // "a.txt".
            ClickItem("a.txt", true);
            Assert.Null(m_Dialog.FileNames);
            Assert.Equal("a.txt", m_Dialog.FileName);
        }
    }
}
