namespace CustomDrawnFileDialog
{
    using System.Windows.Forms;

    // Shows the preview of the clicked image file.
    public class CustomPictureBox : PictureBox
    {
    }
}
